using System;

namespace RalviNia.Pda.Sidekick.Controls.Tasks.Questionnaire
{
    /// <summary>
    /// Give a textbox input.
    /// </summary>
    public partial class StringAnswer : AnswerControlBase
    {
        #region Properties

        /// <summary>
        /// The answer text.
        /// </summary>
        public override string AnswerValue
        {
            get { return txtAnswer.Text; }
            set { txtAnswer.Text = value; }
        }

        /// <summary>
        /// Used to control whether to gray 'next' button or not. Valid when the text is not empty.
        /// </summary>
        public override bool IsValidAnswer
        {
            get { return !string.IsNullOrEmpty(txtAnswer.Text); }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the StringAnswer class.
        /// </summary>
        public StringAnswer()
        {
            InitializeComponent();
            txtAnswer.Focus();
        }

        /// <summary>
        /// Notifies that the anser has changed.
        /// </summary>
        /// <param name="sender">ignored</param>
        /// <param name="e">ignored</param>
        private void txtAnswer_TextChanged(object sender, EventArgs e)
        {
            FireAnswerChangedEvent();
        }

        /// <summary>
        /// Was there a form enable/disable?
        /// </summary>
        /// <param name="sender">ignored</param>
        /// <param name="e">ignored</param>
        private void StringAnswer_EnabledChanged(object sender, EventArgs e)
        {
            txtAnswer.Enabled = Enabled;
        }

        /// <summary>
        /// Has the focus been shifted to me?
        /// </summary>
        /// <param name="sender">ignored</param>
        /// <param name="e">ignored</param>
        private void txtAnswer_GotFocus(object sender, EventArgs e)
        {
            FireTextboxHasFocusEvent();
        }
    }
}
