/*
 * Shows every reason a PAT test may or may not go ahead as a radio button on a single panel, so
 * checking one unchecks the rest. The choice is read back through the boolean properties,
 * RequirementResults and PreviousTestExpiry. Each newly checked reason raises OnControlUpdated.
 * Choosing to continue also shows the next arrow and at once raises OnPageChange for the visual
 * page. The expiry picker is enabled only while 'already tested' is checked, and Disable locks
 * everything on the reasons panel, the picker included.
 */
#region Directives

using System;
using System.Windows.Forms;
using System.Drawing;

#endregion

namespace RalviNia.Pda.Sidekick.Controls.Tasks.Pat
{
    /// <summary>
    /// First page of the PAT test: why the test can or cannot go ahead. Exactly one reason is chosen;
    /// 'Continue' goes on to the visual check page.
    /// </summary>
    public class PatRequirements : UserControl
    {
        #region Constants and Fields

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// All the reason buttons and the expiry picker sit in this one panel. That shared
        /// container is what makes the buttons mutually exclusive, and it is the set that Disable
        /// walks.
        /// </summary>
        private System.Windows.Forms.Panel pnlReasons;
        private System.Windows.Forms.RadioButton rbContinue;
        private System.Windows.Forms.RadioButton rbHardwired;
        private System.Windows.Forms.RadioButton rbPostponed;
        private System.Windows.Forms.RadioButton rbTesterUnavailable;
        private System.Windows.Forms.RadioButton rbNoPaperwork;
        private System.Windows.Forms.RadioButton rbAlreadyTested;
        private System.Windows.Forms.DateTimePicker dtpExpiry;
        private System.Windows.Forms.RadioButton rbOther;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblRequirements;
        private TransparentPictureBox pbNext;

        #endregion

        #region Events

        /// <summary>
        /// Occurs when the control is updated.
        /// </summary>
        public event PatTestTask.ControlUpdated OnControlUpdated;

        /// <summary>
        /// Use this event to handle a page change event.
        /// </summary>
        public event PatTestTask.PageChange OnPageChange;

        #endregion

        #region Properties

        /// <summary>
        /// At most one of these is true. All are false until a reason is first chosen, because no
        /// button starts checked.
        /// </summary>
        public bool Continue { get { return rbContinue.Checked; } }
        public bool IsHardwired { get { return rbHardwired.Checked; } }
        public bool IsTestPostponed { get { return rbPostponed.Checked; } }
        public bool IsTesterUnavailable { get { return rbTesterUnavailable.Checked; } }
        public bool NoPaperwork { get { return rbNoPaperwork.Checked; } }
        public bool AlreadyTested { get { return rbAlreadyTested.Checked; } }
        public bool OtherPleaseComment { get { return rbOther.Checked; } }

        /// <summary>
        /// Gets the expiry date of the existing PAT, when the unit has already been tested.
        /// </summary>
        public DateTime PreviousTestExpiry
        {
            // Drops the time of day. It returns the picker's date whichever reason is chosen.
            get { return dtpExpiry.Value.Date; }
        }

        /// <summary>
        /// Gets the reason the test is not carried out, as the cable result code; empty when the
        /// test goes ahead, in which case the visual check's results are used.
        /// </summary>
        public string RequirementResults
        {
            get
            {
                // At most one button is checked, so the order of the tests does not change the
                // result. The result is empty both for Continue and when nothing has been chosen
                // yet.
                if (rbHardwired.Checked) return "1,";
                if (rbPostponed.Checked) return "6,";
                if (rbTesterUnavailable.Checked) return "7,";
                if (rbNoPaperwork.Checked) return "8,";
                if (rbAlreadyTested.Checked) return "9,";
                if (rbOther.Checked) return "0,";
                return string.Empty;
            }
        }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PatRequirements"/> class.
        /// </summary>
        public PatRequirements()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because the image is sized from the 48 x 48 size
            // given to pbNext there.
            pbNext.Image = ImageManager.GetArrowImage(ImageManager.GetSuggestedImageSize(pbNext.Size), ImageManager.ArrowDirection.Right);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Handles the CheckedChanged event of the reason radio buttons.
        /// </summary>
        private void rbReason_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button that loses its check as well as the one that
            // gains it. Ignoring the unchecked one means each choice raises the events only once.
            if (!((RadioButton)sender).Checked)
            {
                return;
            }

            // The Enabled test keeps the picker locked once Disable has turned the reason buttons
            // off.
            dtpExpiry.Enabled = rbAlreadyTested.Checked && rbAlreadyTested.Enabled;
            // Checking Continue again raises no CheckedChanged, so this arrow is how the visual
            // page is reached a second time.
            pbNext.Visible = rbContinue.Checked;

            // The update is raised before the page change, so listeners see the new reason before
            // switching pages.
            if (OnControlUpdated != null)
            {
                OnControlUpdated(this, EventArgs.Empty);
            }

            if (rbContinue.Checked)
            {
                pbNext_Click(sender, e);
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the expiry date.
        /// </summary>
        private void dtpExpiry_ValueChanged(object sender, EventArgs e)
        {
            if (OnControlUpdated != null)
            {
                OnControlUpdated(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Handles the Click event of the pbNext control.
        /// </summary>
        private void pbNext_Click(object sender, EventArgs e)
        {
            if (OnPageChange != null)
            {
                OnPageChange(this, new PatPageChangeEventArgs { Page = PatTestTask.TargetPage.Visual });
            }
        }

        /// <summary>
        /// Disables the controls.
        /// </summary>
        public void Disable()
        {
            // pbNext lives in pnlHeader, not pnlReasons, so it keeps its visibility and click
            // handling.
            foreach (Control control in pnlReasons.Controls)
            {
                control.Enabled = false;
            }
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

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Each reason is added to pnlReasons with the shared CheckedChanged handler. The callers
        /// space the buttons 38 pixels apart (3, 41, ... 193), then skip to 269 so the expiry
        /// picker fits at 229 (229 + 36 = 265).
        /// </summary>
        private System.Windows.Forms.RadioButton CreateReason(string name, string text, int top)
        {
            var radioButton = new System.Windows.Forms.RadioButton();
            radioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            radioButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            radioButton.Location = new System.Drawing.Point(3, top);
            radioButton.Name = name;
            radioButton.Size = new System.Drawing.Size(410, 30);
            radioButton.Text = text;
            radioButton.CheckedChanged += new System.EventHandler(this.rbReason_CheckedChanged);
            this.pnlReasons.Controls.Add(radioButton);
            return radioButton;
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlReasons = new System.Windows.Forms.Panel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblRequirements = new System.Windows.Forms.Label();
            this.pbNext = new TransparentPictureBox();
            this.dtpExpiry = new System.Windows.Forms.DateTimePicker();
            this.pnlReasons.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNext)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlReasons
            // 
            this.pnlReasons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlReasons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReasons.Location = new System.Drawing.Point(0, 48);
            this.pnlReasons.Name = "pnlReasons";
            this.pnlReasons.Size = new System.Drawing.Size(416, 430);
            this.rbContinue = CreateReason("rbContinue", "Continue with the PAT test", 3);
            this.rbHardwired = CreateReason("rbHardwired", "Unit is hardwired", 41);
            this.rbPostponed = CreateReason("rbPostponed", "Test postponed", 79);
            this.rbTesterUnavailable = CreateReason("rbTesterUnavailable", "PAT tester unavailable", 117);
            this.rbNoPaperwork = CreateReason("rbNoPaperwork", "No paperwork available", 155);
            this.rbAlreadyTested = CreateReason("rbAlreadyTested", "Already tested, expiring on:", 193);
            this.rbOther = CreateReason("rbOther", "Other (provide a comment)", 269);
            // 
            // dtpExpiry
            // 
            this.dtpExpiry.Enabled = false;
            this.dtpExpiry.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpExpiry.Location = new System.Drawing.Point(40, 229);
            this.dtpExpiry.Name = "dtpExpiry";
            this.dtpExpiry.Size = new System.Drawing.Size(250, 36);
            this.dtpExpiry.ValueChanged += new System.EventHandler(this.dtpExpiry_ValueChanged);
            this.pnlReasons.Controls.Add(this.dtpExpiry);
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlHeader.Controls.Add(this.lblRequirements);
            this.pnlHeader.Controls.Add(this.pbNext);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(416, 48);
            // 
            // lblRequirements
            // 
            this.lblRequirements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRequirements.Location = new System.Drawing.Point(0, 0);
            this.lblRequirements.Name = "lblRequirements";
            this.lblRequirements.Size = new System.Drawing.Size(368, 48);
            this.lblRequirements.Text = "Test Requirements";
            // 
            // pbNext
            // 
            this.pbNext.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbNext.Location = new System.Drawing.Point(368, 0);
            this.pbNext.Name = "pbNext";
            this.pbNext.Size = new System.Drawing.Size(48, 48);
            this.pbNext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNext.Visible = false;
            this.pbNext.Click += new System.EventHandler(this.pbNext_Click);
            // 
            // PatRequirements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.pnlReasons);
            this.Controls.Add(this.pnlHeader);
            this.Name = "PatRequirements";
            this.Size = new System.Drawing.Size(416, 478);
            this.pnlReasons.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbNext)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
