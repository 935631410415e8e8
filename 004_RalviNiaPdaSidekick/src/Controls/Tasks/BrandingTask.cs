/*
 * Screen control for a branding task. It shows a title, an instruction text and a TaskStockList
 * where the user records a quantity against each branding stock item. The constructor passes the
 * task's id and type to the list, subscribes to its line-updated and number-pad events, and then
 * fills it. Completion is gated on the list: Done is enabled only once every line has been
 * actioned, and New and Save are never offered. Each list event re-raises the control's updated
 * event, so any reader of the button states and Hint gets fresh values.
 */
using System.ComponentModel;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL.Common;
using static RalviNia.Pda.Sidekick.BL.TaskBL;

namespace RalviNia.Pda.Sidekick.Controls.Tasks
{
    public class BrandingTask : TaskControlBase
    {
        private readonly IContainer components = null;

        #region Controls

        private Label lblTitle;
        private SmartLabel lblInstruction;
        private Label lbBrandingItems;
        private TaskStockList taskStockList;

        #endregion

        #region Properties

        /// <summary>
        /// Both conditions must hold, so Done stays off even when the base allows it if any stock
        /// line still has no value.
        /// </summary>
        public override bool DoneButtonEnabled
        {
            get { return base.DoneButtonEnabled && taskStockList.AllLinesActioned; }
        }

        /// <summary>
        /// Always false, so this task type never offers New, whatever the base class would return.
        /// </summary>
        public override bool NewButtonEnabled
        {
            get { return false; }
        }

        public override bool SaveButtonEnabled
        {
            get { return false; }
        }

        #endregion

        #region Constructor

        public BrandingTask(TaskDTO task, int userId)
            : base(task)
        {
            InitializeComponent();

            taskStockList.TaskId = task.Id;
            taskStockList.TaskType = (TaskType)task.TypeId;
            taskStockList.OnInstallLineUpdated += OnStockLineUpdated;
            taskStockList.OnNumberPadVisibilityChanged += OnNumberPadVisibilityChanged;
            // The flag is true only while the task has a start time and no finish time. A started
            // but unfinished task gives true; a task not yet started or already finished gives
            // false.
            taskStockList.PopulateStockList(task.Started.HasValue && !task.Finished.HasValue);
            taskStockList.UserId = userId;

            lblInstruction.Text = "Please indicate, by clicking on the stock item(s) below, what branding items have been installed. If no items have been installed enter zero.";
        }

        #endregion

        #region Public methods

        public override void Disable()
        {
            taskStockList.Disable();
        }

        public override string Hint()
        {
            return taskStockList.AllLinesActioned
                ? "Task can now be completed."
                : "Please enter a value against each branding item.";
        }

        #endregion

        #region Private methods

        private void OnNumberPadVisibilityChanged(object sender, Installation.NumberPadVisibilityEventArgs numberPadVisibilityEventArgs)
        {
            // While the list's number pad is visible, the options menu is forced off. Firing the
            // update afterwards lets listeners pick up the changed menu state.
            ForceOptionsMenuDisabled = numberPadVisibilityEventArgs.Visible;
            FireUpdatedEvent(false);
        }

        /// <summary>
        /// A changed line can flip AllLinesActioned, which drives both DoneButtonEnabled and Hint,
        /// so the updated event is raised after every line change.
        /// </summary>
        private void OnStockLineUpdated(object sender, InstallLineUpdatedEventArgs e)
        {
            FireUpdatedEvent(false);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblInstruction = new RalviNia.Pda.Sidekick.Controls.SmartLabel();
            this.lbBrandingItems = new System.Windows.Forms.Label();
            this.taskStockList = new RalviNia.Pda.Sidekick.Controls.TaskStockList();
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
            this.lblTitle.Size = new System.Drawing.Size(347, 28);
            this.lblTitle.Text = "Branding";
            // 
            // lblInstruction
            // 
            this.lblInstruction.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInstruction.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblInstruction.Location = new System.Drawing.Point(0, 28);
            this.lblInstruction.Name = "lblInstruction";
            this.lblInstruction.Size = new System.Drawing.Size(347, 60);
            this.lblInstruction.TabIndex = 19;
            // 
            // lbBrandingItems
            // 
            this.lbBrandingItems.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lbBrandingItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbBrandingItems.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lbBrandingItems.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lbBrandingItems.Location = new System.Drawing.Point(0, 88);
            this.lbBrandingItems.Name = "lbBrandingItems";
            this.lbBrandingItems.Size = new System.Drawing.Size(347, 28);
            this.lbBrandingItems.Text = "Branding Items";
            // 
            // taskStockList
            // 
            this.taskStockList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskStockList.Location = new System.Drawing.Point(0, 116);
            this.taskStockList.Name = "taskStockList";
            this.taskStockList.Size = new System.Drawing.Size(347, 217);
            this.taskStockList.TabIndex = 23;
            // 
            // BrandingTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.taskStockList);
            this.Controls.Add(this.lbBrandingItems);
            this.Controls.Add(this.lblInstruction);
            this.Controls.Add(this.lblTitle);
            this.Name = "BrandingTask";
            this.Size = new System.Drawing.Size(347, 333);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
