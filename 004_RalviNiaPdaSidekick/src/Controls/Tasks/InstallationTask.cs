using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Controls.Tasks.Installation;

namespace RalviNia.Pda.Sidekick.Controls.Tasks
{
    /// <summary>
    /// Old Installation Screen [as it's formally known]. Is now Fixtures and Fittings, for what that's worth, while various have been taken 
    /// apart for Delivery and Uplift choices.
    /// </summary>
    public sealed class InstallationTask : TaskControlBase
    {
        /// <summary>
        /// Brainy on/off switch
        /// </summary>
        public override bool CanAttachStock
        {
            get { return true;  }
        }

        /// <summary>
        /// Have we finished moving everything about as requested?
        /// </summary>
        public override bool DoneButtonEnabled
        {
            get
            {
                if (!base.DoneButtonEnabled)
                {
                    return false;
                }
                if (!taskStockList.AllLinesActioned)
                {
                    return false;
                }
                if (!taskStockList.AllLinesFullyCompleted && string.IsNullOrEmpty(Task.EngineerComments))
                {
                    return false;
                }
                if (taskStockList.AllItemsZeroQuantity && string.IsNullOrEmpty(Task.EngineerComments))
                {
                    return false;
                }
                return true;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the InstallationTask class.
        /// </summary>
        /// <param name="task">task DTO</param>
        /// <param name="userId">Current user logon</param>
        public InstallationTask(TaskDTO task, int userId) : base(task)
        {
            InitializeComponent();
            taskStockList.TaskId = task.Id;
            taskStockList.TaskType = (BL.TaskBL.TaskType) task.TypeId;
            taskStockList.OnInstallLineUpdated += (line_OnInstallLineUpdated);
            taskStockList.OnNumberPadVisibilityChanged += TaskStockList_OnNumberPadVisibilityChanged;
            taskStockList.PopulateStockList(task.Started != null && task.Finished == null);
            taskStockList.UserId = userId;
            if (task.TypeId == (int)TaskBL.TaskType.DeliverItems)
            {
                lblTitle.Text = " Delivery";
            }
            if (task.TypeId == (int)TaskBL.TaskType.Uplift)
            {
                lblTitle.Text = " Uplift";
            }
        }

        private void TaskStockList_OnNumberPadVisibilityChanged(object sender, NumberPadVisibilityEventArgs numberPadVisibilityEventArgs)
        {
            ForceOptionsMenuDisabled = numberPadVisibilityEventArgs.Visible;
            FireUpdatedEvent(false);
        }

        /// <summary>
        /// Handles the OnInstallLineUpdated event of the line control, 
        /// so we can refresh the buttons [basically this is for all quantities to be zeroed etc.]
        /// </summary>
        /// <param name="sender">ignored</param>
        /// <param name="e">ignored</param>
        private void line_OnInstallLineUpdated(object sender, InstallLineUpdatedEventArgs e)
        {
            FireUpdatedEvent(false);
        }

        /// <summary>
        /// Returns a hint [or a proble, otherwise 'Task is done'] screen text when something unusual has happened,
        /// such as a see a user has blanked everything out to gain sympathy to zero out the consumables.
        /// </summary>
        /// <returns>string text</returns>
        public override string Hint()
        {
            if (!taskStockList.AllLinesActioned)
            {
                return "Not all the stock lines have been actioned; put a quantity (zero or more) against EACH one.";
            }
            if (!taskStockList.AllLinesFullyCompleted && string.IsNullOrEmpty(Task.EngineerComments))
            {
                return "As you've not installed the same amount as requested, add a comment as to why.";
            }
            if (taskStockList.AllItemsZeroQuantity && string.IsNullOrEmpty(Task.EngineerComments))
            {
                return "No items have been marked as a quantity other than zero. Please put a comment as to why.";
            }
            return "Task can now be completed.";
        }

        #region Designer info

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private Label lblTitle;
        private TaskStockList taskStockList;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.taskStockList = new TaskStockList();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = SystemColors.ControlDark;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lblTitle.ForeColor = SystemColors.AppWorkspace;
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(675, 28);
            this.lblTitle.Text = "Installation";
            // 
            // taskStockList
            // 
            this.taskStockList.Dock = DockStyle.Fill;
            this.taskStockList.Location = new Point(0, 28);
            this.taskStockList.Name = "taskStockList";
            this.taskStockList.Size = new Size(675, 490);
            this.taskStockList.TabIndex = 4;
            // 
            // InstallationTask
            // 
            this.AutoScaleDimensions = new SizeF(192F, 192F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.taskStockList);
            this.Controls.Add(this.lblTitle);
            this.Name = "InstallationTask";
            this.Size = new Size(675, 518);
            this.ResumeLayout(false);
        }
        
        #endregion

        /// <summary>
        /// Override for the dispose needs...
        /// </summary>
        public void Dispose()
        {
            taskStockList.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Self-proclaiming. Switch off the buttons and inputs.
        /// </summary>
        public override void Disable()
        {
            taskStockList.Disable();
        }

        /// <summary>
        /// Complete the task. You'll hace your work cut out for yourself otherwise.
        /// </summary>
        /// <returns>False if Done failed.</returns>
        public override bool Done()
        {
            Disable();
            return base.Done();
        }

        /// <summary>
        /// Barcode stuff
        /// </summary>
        /// <param name="stockId">New stock reference</param>
        /// <param name="quantity">Quanitity of new additional stock.</param>
        /// <returns>False if there's no more space]</returns>
        public override bool AddStock(int stockId, int quantity)
        {
            return taskStockList.AddStock(stockId, quantity);
        }
    }
}
