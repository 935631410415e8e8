/*
 * Questionnaire answer control that lists one dropdown type's answers in a combo box. Every
 * selection change is reported through the base class event. An answer counts as valid only when
 * an item is selected.
 */
using System.Linq;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.BL;

namespace RalviNia.Pda.Sidekick.Controls.Tasks.Questionnaire
{
    public partial class DropDownAnswer : AnswerControlBase
    {
        public DropDownAnswer()
        {
            InitializeComponent();
        }

        public override string AnswerValue
        {
            get { return cboAnswer.Text; }
            set { cboAnswer.Text = value; }
        }

        public override bool IsValidAnswer
        {
            get { return cboAnswer.SelectedIndex >= 0; }
        }

        /// <summary>
        /// Loads the type's answers ordered by Id, then applies the stored answer text. The combo
        /// shows each item's Text.
        /// </summary>
        public void Populate(int dropDownTypeId, string answerValue)
        {
            var list = QuestionnaireBL.FindAnswersByTypeId(dropDownTypeId);

            this.cboAnswer.SuspendLayout();
            cboAnswer.Items.Clear();

            foreach (var item in list.OrderBy(dda => dda.Id))
            {
                cboAnswer.Items.Add(item);
            }
            this.cboAnswer.ResumeLayout();

            // Set after the list is filled, so the stored value is applied against the new items.
            AnswerValue = answerValue;
        }

        private void cboAnswer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            FireAnswerChangedEvent();
        }

        private void DropDownAnswer_EnabledChanged(object sender, System.EventArgs e)
        {
            // Keeps the inner combo's enabled state in step with the control's own.
            cboAnswer.Enabled = Enabled;
        }
    }
}
