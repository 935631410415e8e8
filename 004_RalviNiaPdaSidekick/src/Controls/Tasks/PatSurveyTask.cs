/*
 * Records whether a fitted unit needs a PAT test as a Yes or No choice, stored as serialised
 * PatSurveyData in the task's XmlFromPda. The constructor restores a saved choice, Done writes the
 * current one back before the base completion runs, and every change of either radio button fires
 * the update event.
 */
using System;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.Controls.Tasks
{
    public partial class PatSurveyTask : TaskControlBase
    {
        public PatSurveyTask(TaskDTO task)
            : base(task)
        {
            InitializeComponent();

            // With no saved XML neither button is checked, so Done stays disabled until the
            // technician picks one.
            if (!string.IsNullOrEmpty(Task.XmlFromPda))
            {
                var data = Serialisation.Deserialize<PatSurveyData>(Task.XmlFromPda);
                rbYes.Checked = data.Required;
                rbNo.Checked = !data.Required;
            }
        }

        /// <summary>
        /// Runs the restoring constructor first, so forceRequired overrides a saved No.
        /// </summary>
        public PatSurveyTask(TaskDTO task, bool forceRequired)
            : this(task)
        {
            if (forceRequired) {
                rbYes.Checked = true;
            }
        }

        private void rbNo_CheckedChanged(object sender, EventArgs e)
        {
            FireUpdatedEvent(false);
		}

        private void rbYes_CheckedChanged(object sender, EventArgs e)
        {
            FireUpdatedEvent(false);
		}

        public override bool Done()
        {
            // Only rbYes is read, so Required is false whenever Yes is not checked.
            Task.XmlFromPda = Serialisation.Serialise(new PatSurveyData { Required = rbYes.Checked });
            return base.Done();
        }

        public override void Disable()
        {
            rbNo.Enabled = false;
            rbYes.Enabled = false;
        }

        public override bool DoneButtonEnabled
        {
            get {
                // A choice alone is not enough; the task must also be started and not finished.
                return (rbYes.Checked || rbNo.Checked) && Task.Started.HasValue && !Task.Finished.HasValue;
            }
        }

        public override string Hint()
        {
            if (!rbNo.Checked && !rbYes.Checked)
            {
                return "Please select whether a PAT is required.";
            }
            
            return "Task can now be completed.";
        }

        /// <summary>
        /// New and Save are always off, so the choice is written to the task only through Done.
        /// </summary>
        public override bool NewButtonEnabled
        {
            get
            {
                return false;
            }
        }

        public override bool SaveButtonEnabled
        {
            get
            {
                return false;
            }
        }
    }
}
