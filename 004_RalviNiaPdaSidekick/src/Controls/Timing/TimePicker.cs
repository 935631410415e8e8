/*
 * Lets the engineer pick the date and time of a clocking (clock in/out, start/stop non-operational).
 * RefreshDisplay resets the picker to now, editable only where Configuration allows time
 * selection; Save refuses a time in the future and otherwise raises
 * OnTimeSelected with the chosen time, the moment it was entered and the clocking type. Cancel
 * raises OnClosed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalviNia.Pda.Sidekick.Controls.Timing
{
    public class TimePicker : UserControl
    {
        public event EventHandler OnClosed;
        public event EventHandler<TimeSelectedEventArgs> OnTimeSelected;

        /// <summary>
        /// Set this before RefreshDisplay, which uses it for the title; Save then passes it on in
        /// the event.
        /// </summary>
        public ClockingType ClockingType { get; set; }

        private IContainer components = null;
        private Label lblTitle;
        private Label lblInstructions;
        private DateTimePicker dtpTime;
        private Panel pnlButtons;
        private Button btnSave;
        private Button btnCancel;

        public TimePicker()
        {
            InitializeComponent();
        }

        public void RefreshDisplay()
        {
            var now = DateTime.Now;
            lblTitle.Text = ClockingType.ToString();
            // Seconds are dropped to match the minute-only display format, so 14:32:47 becomes
            // 14:32:00. That keeps the default from ever being later than the moment Save reads.
            dtpTime.Value = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
            // When selection is not allowed, Save can only send the time RefreshDisplay put there.
            dtpTime.Enabled = Configuration.AllowTimeSelection;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Now is read once, so the future check and EventMoment use the same instant.
            var moment = DateTime.Now;

            // Only a time strictly later than now is refused; a time equal to now is accepted.
            if (dtpTime.Value > moment)
            {
                UserMessages.FutureTimeSelection();
                return;
            }

            // Save does not raise OnClosed. Only Cancel does, so closing after a save is left to
            // the handler.
            if (OnTimeSelected != null)
            {
                OnTimeSelected(this, new TimeSelectedEventArgs
                                         {
                                             SelectedValue = dtpTime.Value,
                                             EventMoment = moment,
                                             ClockingType = ClockingType
                                         });
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (OnClosed != null)
            {
                OnClosed(this, EventArgs.Empty);
            }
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
            this.lblInstructions = new System.Windows.Forms.Label();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlButtons.SuspendLayout();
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
            this.lblTitle.Size = new System.Drawing.Size(402, 28);
            // 
            // lblInstructions
            // 
            this.lblInstructions.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInstructions.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblInstructions.Location = new System.Drawing.Point(0, 28);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(402, 60);
            this.lblInstructions.Text = "Select the date and time of the event, then press Save.";
            // 
            // dtpTime
            // 
            this.dtpTime.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTime.Location = new System.Drawing.Point(0, 88);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Size = new System.Drawing.Size(402, 41);
            this.dtpTime.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 352);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(402, 48);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(143, 40);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(256, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(143, 40);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // TimePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.lblInstructions);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlButtons);
            this.Name = "TimePicker";
            this.Size = new System.Drawing.Size(402, 400);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
