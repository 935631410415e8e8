/*
 * Task control for the job-abort task that the task list creates when the engineer aborts a job.
 * The engineer picks one of the client's abort codes and takes a photograph as evidence (the task
 * list refreshes this control when the camera closes). Done stores the abort code on the job, marks
 * the job aborted and then completes the task.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;

namespace RalviNia.Pda.Sidekick.Controls.Tasks
{
    public class AbortJob : TaskControlBase
    {
        private System.ComponentModel.IContainer components;
        private Label lblTitle;
        private SmartLabel lblInstruction;
        private Label lblAbortCode;
        private ComboBox cbAbortCode;

        /// <summary>
        /// Done is enabled only when the base allows it, a code is selected (SelectedIndex is -1
        /// when none is) and the task records a photo. Done reads the selected item's Id without
        /// checking it, so it depends on this gate.
        /// </summary>
        public override bool DoneButtonEnabled
        {
            get { return base.DoneButtonEnabled && cbAbortCode.SelectedIndex >= 0 && Task.PhotoTaken; }
        }

        public AbortJob(TaskDTO task)
            : base(task)
        {
            InitializeComponent();

            lblInstruction.Text = "Select the reason the job is being aborted, and take a photograph (Options => Take Photograph) to show why.";

            // The client is found through the task, and its abort codes are added as AbortCodeDTO
            // objects. The combo box shows them by Name because InitializeComponent sets that as
            // the DisplayMember.
            var client = ClientBL.FindByTaskId(task.Id);
            var abortCodes = ClientBL.GetAbortCodes(client.Id);

            foreach (var abortCode in abortCodes)
            {
                cbAbortCode.Items.Add(abortCode);
            }

            var job = JobBL.FindById(task.JobId);
            // Reselects a code already stored on the job. If that id is not among the client's
            // codes, FirstOrDefault gives null and the list is left with no selection.
            if (job.AbortCodeId.HasValue)
            {
                cbAbortCode.SelectedItem = abortCodes.FirstOrDefault(a => a.Id == job.AbortCodeId.Value);
            }

            // The reason can only be changed while the task is started and not yet finished.
            cbAbortCode.Enabled = Task.Started.HasValue && !Task.Finished.HasValue;
        }

        /// <summary>
        /// Reports every selection change, since a new choice changes what DoneButtonEnabled and
        /// Hint return.
        /// </summary>
        private void cbAbortCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            FireUpdatedEvent(false);
        }

        public override bool Done()
        {
            // Reloads the job before changing it. The || short-circuits, so Abort runs only after
            // the save succeeds, and base.Done, which completes the task, is reached only when
            // both succeed.
            var job = JobBL.FindById(Task.JobId);
            job.AbortCodeId = ((AbortCodeDTO)cbAbortCode.SelectedItem).Id;

            if (!JobBL.InsertOrUpdate(job) || !JobBL.Abort(job.Id))
            {
                throw new ApplicationException("Unable to abort the job.");
            }

            return base.Done();
        }

        /// <summary>
        /// Only the combo box is locked; no other control on this page takes input.
        /// </summary>
        public override void Disable()
        {
            cbAbortCode.Enabled = false;
        }

        /// <summary>
        /// Reports the first unmet requirement, checked in the same order as DoneButtonEnabled: the
        /// code first, then the photo.
        /// </summary>
        public override string Hint()
        {
            if (cbAbortCode.SelectedIndex < 0)
                return "Please select the reason the job is being aborted.";
            if (!Task.PhotoTaken)
                return "Please take a photograph showing why the job cannot be completed.";
            return "Task can now be completed.";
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
            this.lblInstruction = new SmartLabel();
            this.lblAbortCode = new System.Windows.Forms.Label();
            this.cbAbortCode = new System.Windows.Forms.ComboBox();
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
            this.lblTitle.Size = new System.Drawing.Size(400, 28);
            this.lblTitle.Text = "Abort Job";
            // 
            // lblInstruction
            // 
            this.lblInstruction.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInstruction.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblInstruction.Location = new System.Drawing.Point(0, 28);
            this.lblInstruction.Name = "lblInstruction";
            this.lblInstruction.Size = new System.Drawing.Size(400, 90);
            // 
            // lblAbortCode
            // 
            this.lblAbortCode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblAbortCode.Location = new System.Drawing.Point(3, 128);
            this.lblAbortCode.Name = "lblAbortCode";
            this.lblAbortCode.Size = new System.Drawing.Size(120, 40);
            this.lblAbortCode.Text = "Reason";
            // 
            // cbAbortCode
            // 
            this.cbAbortCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAbortCode.DisplayMember = "Name";
            this.cbAbortCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAbortCode.Location = new System.Drawing.Point(126, 124);
            this.cbAbortCode.Name = "cbAbortCode";
            this.cbAbortCode.Size = new System.Drawing.Size(271, 41);
            this.cbAbortCode.TabIndex = 1;
            this.cbAbortCode.SelectedIndexChanged += new System.EventHandler(this.cbAbortCode_SelectedIndexChanged);
            // 
            // AbortJob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.cbAbortCode);
            this.Controls.Add(this.lblAbortCode);
            this.Controls.Add(this.lblInstruction);
            this.Controls.Add(this.lblTitle);
            this.Name = "AbortJob";
            this.Size = new System.Drawing.Size(400, 400);
            this.ResumeLayout(false);
        }
    }
}
