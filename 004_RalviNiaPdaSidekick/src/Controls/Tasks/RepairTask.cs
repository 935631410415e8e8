/*
 * Task control for a repair step that shows the task instructions, a stock-used list and an
 * optional repair-type drop-down, and allows completion only once the Completed box is ticked. The
 * constructor sizes the instruction label to its text and passes the task id, task type and user
 * id to the stock list. It then fills the repair types for the client found from the task id, and
 * for a task already actioned it restores the saved repair type from XmlFromPda and ticks
 * Completed. Every user change, whether to the tick box, the repair type, a stock line or the
 * number pad, is reported through FireUpdatedEvent(false). Done writes the chosen repair type back
 * into XmlFromPda before handing on to the base class.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Common;
using RalviNia.Pda.Sidekick.Controls.Tasks.Installation;
using RalviNia.Pda.Sidekick.DAL;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.Controls.Tasks
{
    public class RepairTask : TaskControlBase
    {
        private System.ComponentModel.IContainer components;
        private Label lblTitle;
        private CheckBox chkCompleted;
        private Label lblInstruction;
        private Label lblType;
        private ComboBox cbRepairType;
        private Panel pnlInstructionsAndStock;
        private TaskStockList taskStockList;
        private Label lblStockUsed;

        public override bool CanRequirePatTest
        {
            get { return true; }
        }

        public override bool DoneButtonEnabled
        {
            get
            {
                // If the skipabort control is enabled we will interogate it and return its state.
                // Will save complicating views 
                if (!base.DoneButtonEnabled) return false;

                // Both rules must hold: Completed is ticked, and either a type is selected or the
                // drop-down was hidden because the client has no repair types. For example, with
                // types shown but none picked, SelectedIndex is -1 and the result is false even
                // when the box is ticked.
                return chkCompleted.Checked && (cbRepairType.SelectedIndex >= 0 || !cbRepairType.Visible);
            }
        }

        public override bool CanAttachStock
        {
            get { return true; }
        }

        public RepairTask(TaskDTO task, int userId)
            : base(task)
        {
            InitializeComponent();

            // We need to know who we currently are so we can filter the stock
            lblInstruction.Text = task.Instructions;
            // The 10 pixels pad the measured text height; because the label is docked to the top
            // of the panel, its height moves the Stock Used header and the stock list below it.
            lblInstruction.Height = Drawing.MeasureString(lblInstruction,
                                                          lblInstruction.Text,
                                                          lblInstruction.ClientRectangle).Height + 10;

            taskStockList.TaskId = task.Id;
            // The numeric TypeId is cast directly to the TaskBL.TaskType enum, so the task's type
            // ids must match that enum's values.
            taskStockList.TaskType = (TaskBL.TaskType) task.TypeId;
            taskStockList.OnInstallLineUpdated += line_OnInstallLineUpdated;
            taskStockList.OnNumberPadVisibilityChanged += taskStockList_OnNumberPadVisibilityChanged;

            // Refresh the stock list

            taskStockList.PopulateStockList(task.Started.HasValue && !task.Finished.HasValue);

            taskStockList.UserId = userId;

            #region Repair Types Handling

            // Get the repair type information from the database
            var client = ClientBL.FindByTaskId(TaskId);
            // FindByTaskId must find a client for this task, because client.Id is read without a
            // null check.
            var repairTypes = ClientBL.GetRepairTypes(client.Id);

            // If we have no repair types hide the combo box
            if (repairTypes == null || repairTypes.Count == 0)
            {
                lblType.Visible = false;
                cbRepairType.Visible = false;
            }
            else
            {
                // Loop and add all types to the combo
                foreach (var repairType in repairTypes)
                {
                    // The RepairTypeDTO objects themselves are the items, so DisplayMember Name
                    // supplies the visible text and Done can cast SelectedItem back to
                    // RepairTypeDTO.
                    cbRepairType.Items.Add(repairType);
                }
            }

            #endregion

            // Restore the previous selections if the task has been actioned
            if (Task.Actioned == true)
            {
                // Select the correct repair drop down type
                if (repairTypes != null && repairTypes.Count > 0)
                {
                    // XmlFromPda must hold the RepairTypeData that an earlier Done serialised for
                    // this task.
                    var rti = Serialisation.Deserialize<RepairTypeData>(Task.XmlFromPda);

                    // Single throws if the saved id matches no current repair type, or matches
                    // more than one.
                    var repairType = repairTypes.Single(rt => rt.Id == rti.RepairTypeId);

                    // The selection is restored through the display name in Text rather than by
                    // index.
                    cbRepairType.Text = repairType.Name;
                }

                // CheckStateChanged is already wired by InitializeComponent, so ticking the box
                // here raises an update while the control is still being constructed.
                chkCompleted.Checked = true;
            }

            // Only allow this task to be updated if it has been started and not finished.
            chkCompleted.Enabled = Task.Started.HasValue && !Task.Finished.HasValue;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: the title is docked at the top, the panel below it holds the instructions, the
        /// Stock Used header and the stock list, and the repair-type row and the Completed box are
        /// anchored to the bottom. Event handlers are wired here, before the constructor sets any
        /// values.
        /// </summary>
        private void InitializeComponent()
        {
            lblTitle = new Label();
            chkCompleted = new CheckBox();
            lblInstruction = new Label();
            lblType = new Label();
            cbRepairType = new ComboBox();
            pnlInstructionsAndStock = new Panel();
            taskStockList = new TaskStockList();
            lblStockUsed = new Label();
            pnlInstructionsAndStock.SuspendLayout();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.BackColor = System.Drawing.SystemColors.ControlDark;
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            lblTitle.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            lblTitle.Location = new System.Drawing.Point(0, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(400, 28);
            lblTitle.Text = "Repair";
            // 
            // chkCompleted
            // 
            chkCompleted.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkCompleted.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            chkCompleted.Location = new System.Drawing.Point(3, 476);
            chkCompleted.Name = "chkCompleted";
            chkCompleted.Size = new System.Drawing.Size(200, 40);
            chkCompleted.TabIndex = 4;
            chkCompleted.Text = "Completed";
            chkCompleted.CheckStateChanged += ChkCompletedCheckStateChanged;
            // 
            // lblInstruction
            // 
            lblInstruction.Dock = DockStyle.Top;
            lblInstruction.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            lblInstruction.Location = new System.Drawing.Point(0, 0);
            lblInstruction.Name = "lblInstruction";
            lblInstruction.Size = new System.Drawing.Size(400, 86);
            lblInstruction.Text = "Instructions...";
            // 
            // lblType
            // 
            lblType.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblType.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            lblType.Location = new System.Drawing.Point(6, 417);
            lblType.Name = "lblType";
            lblType.Size = new System.Drawing.Size(119, 32);
            lblType.Text = "Repair type";
            // 
            // cbRepairType
            // 
            cbRepairType.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            cbRepairType.DisplayMember = "Name";
            cbRepairType.Location = new System.Drawing.Point(131, 417);
            cbRepairType.Name = "cbRepairType";
            cbRepairType.Size = new System.Drawing.Size(257, 41);
            cbRepairType.TabIndex = 11;
            cbRepairType.ValueMember = "Id";
            cbRepairType.SelectedIndexChanged += CbRepairTypeSelectedIndexChanged;
            // 
            // pnlInstructionsAndStock
            // 
            pnlInstructionsAndStock.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlInstructionsAndStock.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlInstructionsAndStock.Controls.Add(taskStockList);
            pnlInstructionsAndStock.Controls.Add(lblStockUsed);
            pnlInstructionsAndStock.Controls.Add(lblInstruction);
            pnlInstructionsAndStock.Location = new System.Drawing.Point(0, 31);
            pnlInstructionsAndStock.Name = "pnlInstructionsAndStock";
            pnlInstructionsAndStock.Size = new System.Drawing.Size(400, 380);
            // 
            // taskStockList
            // 
            taskStockList.Dock = DockStyle.Fill;
            taskStockList.Location = new System.Drawing.Point(0, 114);
            taskStockList.Name = "taskStockList";
            taskStockList.Size = new System.Drawing.Size(400, 266);
            taskStockList.TabIndex = 13;
            // 
            // lblStockUsed
            // 
            lblStockUsed.BackColor = System.Drawing.SystemColors.ControlDark;
            lblStockUsed.Dock = DockStyle.Top;
            lblStockUsed.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            lblStockUsed.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            lblStockUsed.Location = new System.Drawing.Point(0, 86);
            lblStockUsed.Name = "lblStockUsed";
            lblStockUsed.Size = new System.Drawing.Size(400, 28);
            lblStockUsed.Text = "Stock Used";
            // 
            // RepairTask
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.WhiteSmoke;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(pnlInstructionsAndStock);
            Controls.Add(lblType);
            Controls.Add(cbRepairType);
            Controls.Add(chkCompleted);
            Controls.Add(lblTitle);
            Name = "RepairTask";
            Size = new System.Drawing.Size(400, 519);
            pnlInstructionsAndStock.ResumeLayout(false);
            ResumeLayout(false);
        }

        void taskStockList_OnNumberPadVisibilityChanged(object sender, NumberPadVisibilityEventArgs numberPadVisibilityEventArgs)
        {
            // While the stock list's number pad is showing, the options menu is forced off; the
            // update that follows reports the new state.
            ForceOptionsMenuDisabled = numberPadVisibilityEventArgs.Visible;

            FireUpdatedEvent(false);
        }

        ///<summary>
        /// Even hanlder to get the check changed event
        ///</summary>
        void ChkCompletedCheckStateChanged(object sender, EventArgs e)
        {
            FireUpdatedEvent(false);
        }

        void CbRepairTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            FireUpdatedEvent(false);
        }

        /// <summary>
        /// The Done method captures any last minute details before the task is completed.
        /// </summary>
        public override bool Done()
        {
            // Only do this if the combo box is visible
            if (cbRepairType.Visible)
            {
                // Create a new RepairTypeData object
                var repairTypeData = new RepairTypeData { RepairTypeId = ((RepairTypeDTO)cbRepairType.SelectedItem).Id };

                // Serialise it back
                Task.XmlFromPda = Serialisation.Serialise(repairTypeData);
            }

            // Call the base
            return base.Done();
        }

        ///<summary>
        /// Stops the user from updating the data.
        ///</summary>
        public override void Disable()
        {
            // Makes the control read-only by disabling both inputs and the stock list; the
            // Completed tick keeps its current value.
            cbRepairType.Enabled = false;
            chkCompleted.Enabled = false;

            taskStockList.Disable();
        }

        /// <summary>
        /// Stock is added straight to the stock list, and its true or false result is passed back
        /// unchanged.
        /// </summary>
        public override bool AddStock(int stockId, int quantity)
        {
            return taskStockList.AddStock(stockId, quantity);
        }

        ///<summary>
        /// Handler for the on install line updated event.
        ///</summary>
        void line_OnInstallLineUpdated(object sender, InstallLineUpdatedEventArgs e)
        {
            // Pass up every change to the stock (Won't get the ID of the stock item)
            FireUpdatedEvent(false);
        }

        ///<summary>
        /// Dispose of any unused resources.
        ///</summary>
        public new void Dispose()
        {
            // The stock list is disposed before the base. Because this method is declared with
            // new, it runs only through a RepairTask reference and not through a base-class
            // reference.
            taskStockList.Dispose();

            base.Dispose();
        }

        public override string Hint()
        {
            // The hints are checked in the same order as the conditions in DoneButtonEnabled, with
            // a missing repair type reported before an unticked Completed box.
            if (cbRepairType.Visible && cbRepairType.SelectedIndex < 0)
                return "Please select the repair type category.";
            if (!chkCompleted.Checked)
                return "Please confirm that the repair has been completed.";
            return "Task can be completed.";
        }
    }
}
