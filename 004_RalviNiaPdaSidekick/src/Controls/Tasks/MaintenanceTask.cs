/*
 * A task control for a maintenance job, showing instructions, the task's stock list and a
 * Completed check box. The Done button is enabled only when the base allows it, the box is checked
 * and every stock line is actioned. Hint reports the first unmet condition in that order. Edits in
 * the stock list, its number pad and the check box all call FireUpdatedEvent(false) so the host
 * can re-read the button state.
 */
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Controls.Tasks.Installation;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RalviNia.Pda.Sidekick.Controls.Tasks
{
    public class MaintenanceTask : TaskControlBase
    {
        private System.ComponentModel.IContainer components;
        private Label lblTitle;
        private CheckBox chkComplete;
        private SmartLabel lblInstruction;
        private Label lblStockUsed;
        private TaskStockList taskStockList;

        public override bool CanRequirePatTest { get { return true; } }
        /// <summary>
        /// All three conditions must hold; Hint checks the last two in reverse order to guide the
        /// user.
        /// </summary>
        public override bool DoneButtonEnabled { get { return base.DoneButtonEnabled && chkComplete.Checked && taskStockList.AllLinesActioned; } }
        public override bool CanAttachStock { get { return true; } }
        /// <summary>
        /// This task type offers neither New nor Save.
        /// </summary>
        public override bool NewButtonEnabled { get { return false; } }
        public override bool SaveButtonEnabled { get { return false; } }

        public MaintenanceTask(TaskDTO task, int userId)
            : base(task)
        {
            InitializeComponent();

            // TaskId and TaskType are set before PopulateStockList so the list loads the right
            // task; lines are editable only when the task has started but not finished.
            taskStockList.TaskId = task.Id;
            taskStockList.TaskType = (TaskBL.TaskType)task.TypeId;
            taskStockList.OnInstallLineUpdated += line_OnInstallLineUpdated;
            taskStockList.OnNumberPadVisibilityChanged += taskStockList_OnNumberPadVisibilityChanged;
            taskStockList.PopulateStockList(task.Started.HasValue && !task.Finished.HasValue);
            taskStockList.UserId = userId;

            if (task.Actioned != null)
            {
                // A null Actioned leaves the box unchecked.
                chkComplete.Checked = task.Actioned.Value;
            }

            // The box can be changed only while the task is in progress.
            chkComplete.Enabled = (task.Started != null && task.Finished == null);
        }

        private void taskStockList_OnNumberPadVisibilityChanged(object sender, NumberPadVisibilityEventArgs numberPadVisibilityEventArgs)
        {
            // While the number pad is visible the options menu is forced off, and the host is told
            // to refresh.
            ForceOptionsMenuDisabled = numberPadVisibilityEventArgs.Visible;
            FireUpdatedEvent(false);
        }

        private void line_OnInstallLineUpdated(object sender, InstallLineUpdatedEventArgs e)
        {
            FireUpdatedEvent(false);
        }

        private void ChkComplete_OnCheckStateChanged(object sender, EventArgs e)
        {
            FireUpdatedEvent(false);
        }

        public override void Disable()
        {
            chkComplete.Enabled = false;
            taskStockList.Disable();
        }

        public override bool Done()
        {
            // Reads stock already stored for the task, not the on-screen list.
            List<TaskStockDTO> taskStocks = TaskBL.FindTaskStockByTaskId(Task.Id);

            if (taskStocks.Count == 0)
            {
                DialogResult result = MessageBox.Show(@"Have you used any stock?", @"Stock", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                // Yes means stock was used but not recorded, so Done returns false and the task
                // stays open; No falls through to base.Done.
                if (result == DialogResult.Yes)
                    return false;
            }

            return base.Done();
        }

        public override string Hint()
        {
            if(!taskStockList.AllLinesActioned)
            {
                return "Please indicate against each item how many were installed.";
            }
            if (!chkComplete.Checked)
            {
                return "Please indicate you've completed the task by clicking the check box.";
            }
            return @"Task can now be completed.";
        }

        /// <summary>
        /// Passes straight to the stock list; its result is returned unchanged.
        /// </summary>
        public override bool AddStock(int stockId, int quantity)
        {
            return taskStockList.AddStock(stockId, quantity);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.chkComplete = new System.Windows.Forms.CheckBox();
            this.lblInstruction = new SmartLabel();
            this.lblStockUsed = new System.Windows.Forms.Label();
            this.taskStockList = new TaskStockList();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(503, 28);
            this.lblTitle.Text = "Maintenance";
            // 
            // chkComplete
            // 
            this.chkComplete.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkComplete.Location = new System.Drawing.Point(0, 572);
            this.chkComplete.Name = "chkComplete";
            this.chkComplete.Size = new System.Drawing.Size(503, 40);
            this.chkComplete.TabIndex = 4;
            this.chkComplete.Text = "Completed";
            this.chkComplete.CheckStateChanged += new System.EventHandler(this.ChkComplete_OnCheckStateChanged);
            // 
            // lblInstruction
            // 
            this.lblInstruction.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInstruction.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblInstruction.Location = new System.Drawing.Point(0, 28);
            this.lblInstruction.Name = "lblInstruction";
            this.lblInstruction.Size = new System.Drawing.Size(503, 60);
            this.lblInstruction.Text = "Perform a standard maintenance check.";
            // 
            // lblStockUsed
            // 
            this.lblStockUsed.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblStockUsed.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStockUsed.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblStockUsed.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblStockUsed.Location = new System.Drawing.Point(0, 88);
            this.lblStockUsed.Name = "lblStockUsed";
            this.lblStockUsed.Size = new System.Drawing.Size(503, 28);
            this.lblStockUsed.Text = "Stock Used";
            // 
            // taskStockList
            // 
            this.taskStockList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskStockList.Location = new System.Drawing.Point(0, 116);
            this.taskStockList.Name = "taskStockList";
            this.taskStockList.Size = new System.Drawing.Size(503, 456);
            this.taskStockList.TabIndex = 14;
            // 
            // MaintenanceTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.taskStockList);
            this.Controls.Add(this.lblStockUsed);
            this.Controls.Add(this.chkComplete);
            this.Controls.Add(this.lblInstruction);
            this.Controls.Add(this.lblTitle);
            this.Name = "MaintenanceTask";
            this.Size = new System.Drawing.Size(503, 612);
            this.ResumeLayout(false);
        }
    }
}
