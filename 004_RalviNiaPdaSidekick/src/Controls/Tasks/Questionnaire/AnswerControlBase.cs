using System;
using System.Windows.Forms;

namespace RalviNia.Pda.Sidekick.Controls.Tasks.Questionnaire
{
    /// <summary>
    /// Base control for handling answers.
    /// </summary>
    public class AnswerControlBase : UserControl
    {
        #region Events

        /// <summary>
        /// Anwser has changed, so wake up the task screen.
        /// </summary>
        public event EventHandler OnAnswerChanged;

        /// <summary>
        /// A textbox has the focus, so bring up the input (keyboard) panel.
        /// </summary>
        public event EventHandler OnTextBoxHasFocus;

        #endregion

        #region Properties

        /// <summary>
        /// Public acceptance.
        /// </summary>
        public virtual string AnswerValue { get; set; }

        /// <summary>
        /// Whether the answer is valid.
        /// </summary>
        public virtual bool IsValidAnswer { get; set; }

        #endregion

        #region Routines

        /// <summary>
        /// Fires an 'Answer has changed' event. [Including when passing through initial value]
        /// </summary>
        protected void FireAnswerChangedEvent()
        {
            if (OnAnswerChanged != null)
            {
                OnAnswerChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Fires an 'Textbox has focus' event.
        /// </summary>
        protected void FireTextboxHasFocusEvent()
        {
            if (OnTextBoxHasFocus != null)
            {
                OnTextBoxHasFocus(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
