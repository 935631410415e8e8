using System;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL.Common;
using static RalviNia.Pda.Sidekick.BL.TaskBL;
using RalviNia.Pda.Sidekick.Controls.Tasks;

namespace RalviNia.Pda.Sidekick.Controls
{
    public partial class TaskInformation : UserControl
    {
        #region Events

        public event EventHandler OnTaskInformationClosed;

        #endregion

        # region Constructor

        public TaskInformation()
        {
            InitializeComponent();
        }

        #endregion

        # region Public Members

        public void Populate(TaskDTO task, TaskControlBase taskControl)
        {
            lblTaskIdAnswer.Text = task.Id.ToString();
            lblTaskTypeAnswer.Text = ((TaskType) task.TypeId).ToString();
            txtInstructions.Text = task.Instructions;

            // If we've not started...
            if (task.Started == null)
            {
                txtHint.Text = string.Empty;
            }
            // Otherwise let's see if we're still going...
            else
            {
                // Still in progress
                if (task.Finished == null)
                {
                    txtHint.Text = taskControl.Hint();
                }
                // Task's complete
                else
                {
                    txtHint.Text = "Task complete";
                }
            }
        }

        #endregion

        # region Event Handlers

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (OnTaskInformationClosed != null)
            {
                OnTaskInformationClosed(this, EventArgs.Empty);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Note, we purposely do nothing in this method because we want to ensure
            // component controls can be reused... disposing will degrade the application
        }
    }
}
