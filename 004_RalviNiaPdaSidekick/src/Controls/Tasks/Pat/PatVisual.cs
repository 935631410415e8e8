/*
 * A user control that records five power and cable issues as checkboxes and converts them to and
 * from a comma-separated code string. Toggling any box runs one shared handler, which recomputes
 * HasVisualIssue from all five boxes, turns the header label red or green and raises
 * OnControlUpdated. The two arrow images in the header raise OnPageChange, asking the host to show
 * the Requirements page or the Results page. Populate loads a saved code string back into the
 * boxes, and Disable locks them for viewing.
 */
#region Directives

using System;
using System.Windows.Forms;
using System.Drawing;

#endregion

namespace RalviNia.Pda.Sidekick.Controls.Tasks.Pat
{
    public class PatVisual : UserControl
    {
        #region Constants and Fields

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel pnlPowerIssuesOne;
        private System.Windows.Forms.CheckBox chkOtherReason;
        private System.Windows.Forms.CheckBox chkHeaderPanel;
        private System.Windows.Forms.CheckBox chkCableAccess;
        private System.Windows.Forms.CheckBox chkSocketTest;
        private System.Windows.Forms.CheckBox chkSocketAccess;
        private System.Windows.Forms.Panel pnlPowerIssues;
        private System.Windows.Forms.Panel pnlPowerHeader;
        private System.Windows.Forms.Label lblIssues;
        private TransparentPictureBox pbBack;
        private TransparentPictureBox pbIssues;
        private System.Windows.Forms.Panel pnlPadding;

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
        /// Gets a value indicating whether electrical issues have been recorded.
        /// Implemented as the form must evaluate whether this value
        /// eg. If form is saved, but no issues recorded, a final hint/check is required before saving
        /// </summary>
        public bool HasVisualIssue { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the form will be invalid without comments from the user.
        /// </summary>
        public bool RequiresComments
        {
            // Mirrors the Other box, whose code is 0, so a host can demand a comment only when
            // that reason is ticked.
            get { return chkOtherReason.Checked; }
        }

        /// <summary>
        /// Gets the visual results.
        /// </summary>
        public string VisualResults
        {
            get
            {
                // Codes go in a fixed order, each followed by a comma, so the string keeps a
                // trailing comma; with nothing checked it stays empty. Example: Socket test and
                // Other checked gives "3,0,".
                string results = string.Empty;

                if (chkSocketAccess.Checked)
                {
                    results += "2,";
                }

                if (chkSocketTest.Checked)
                {
                    results += "3,";
                }

                if (chkCableAccess.Checked)
                {
                    results += "4,";
                }

                if (chkHeaderPanel.Checked)
                {
                    results += "5,";
                }

                if (chkOtherReason.Checked)
                {
                    results += "0,";
                }

                return results;
            }
        }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PatVisual"/> class.
        /// </summary>
        public PatVisual()
        {
            InitializeComponent();

            // The arrow image size is chosen from the picture box's current size so the image
            // suits the box it is stretched into.
            ImageManager.ImageSize size = ImageManager.GetSuggestedImageSize(pbBack.Size);
            pbBack.Image = ImageManager.GetArrowImage(size, ImageManager.ArrowDirection.Left);

            size = ImageManager.GetSuggestedImageSize(pbIssues.Size);
            pbIssues.Image = ImageManager.GetArrowImage(size, ImageManager.ArrowDirection.UpDown);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Handles the CheckStateChanged event of the chkIssues control.
        /// </summary>
        private void chkIssues_CheckStateChanged(object sender, EventArgs e)
        {
            // Recomputed from all five boxes rather than from the sender, so the flag is correct
            // whichever box changed.
            HasVisualIssue = chkSocketAccess.Checked || chkSocketTest.Checked || chkCableAccess.Checked ||
                             chkHeaderPanel.Checked || chkOtherReason.Checked;
            // Red means at least one issue is ticked, green means none; green matches the label's
            // initial colour.
            lblIssues.ForeColor = HasVisualIssue ? Color.Red : Color.Green;

            // The event is null when nothing has subscribed, so it is only raised when there is a
            // listener.
            if (OnControlUpdated != null)
            {
                OnControlUpdated(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Handles the Click event of the pbBack control.
        /// </summary>
        private void pbBack_Click(object sender, EventArgs e)
        {
            if (OnPageChange != null)
            {
                // Back arrow: the host is asked to switch to the Requirements page.
                OnPageChange(this, new PatPageChangeEventArgs {Page = PatTestTask.TargetPage.Requirements});
            }
        }

        /// <summary>
        /// Handles the Click event of the pbIssues control.
        /// </summary>
        private void pbIssues_Click(object sender, EventArgs e)
        {
            if (OnPageChange != null)
            {
                // Up/down arrow: the host is asked to switch to the Results page.
                OnPageChange(this, new PatPageChangeEventArgs {Page = PatTestTask.TargetPage.Results});
            }
        }

        /// <summary>
        /// Populates the specified results.
        /// </summary>
        public void Populate(string results)
        {
            // Each code is a single digit, so a substring test per digit is enough to read the
            // string built by VisualResults. Example: "3,0," checks Socket test and Other and
            // clears the other three boxes. A null string throws here.
            Populate(results.Contains("2"), results.Contains("3"), results.Contains("4"), results.Contains("5"),
                     results.Contains("0"));
        }

        /// <summary>
        /// Populates the specified socket access.
        /// </summary>
        private void Populate(bool socketAccess, bool socketTest, bool cableAccess, bool headerPanel, bool other)
        {
            // Each assignment that changes a box's state fires chkIssues_CheckStateChanged, so
            // loading refreshes HasVisualIssue and the label colour and may raise OnControlUpdated
            // up to five times; boxes whose state stays the same raise nothing.
            chkSocketAccess.Checked = socketAccess;
            chkSocketTest.Checked = socketTest;
            chkCableAccess.Checked = cableAccess;
            chkHeaderPanel.Checked = headerPanel;
            chkOtherReason.Checked = other;
        }

        /// <summary>
        /// Disables the controls.
        /// </summary>
        public void Disable()
        {
            // Only the checkboxes are disabled; the header arrows still raise OnPageChange, so
            // navigation works in the locked view.
            chkSocketAccess.Enabled = false;
            chkSocketTest.Enabled = false;
            chkCableAccess.Enabled = false;
            chkHeaderPanel.Enabled = false;
            chkOtherReason.Enabled = false;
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlPowerIssuesOne = new System.Windows.Forms.Panel();
            this.chkOtherReason = new System.Windows.Forms.CheckBox();
            this.chkHeaderPanel = new System.Windows.Forms.CheckBox();
            this.chkCableAccess = new System.Windows.Forms.CheckBox();
            this.chkSocketTest = new System.Windows.Forms.CheckBox();
            this.chkSocketAccess = new System.Windows.Forms.CheckBox();
            this.pnlPowerIssues = new System.Windows.Forms.Panel();
            this.pnlPowerHeader = new System.Windows.Forms.Panel();
            this.lblIssues = new System.Windows.Forms.Label();
            this.pbBack = new TransparentPictureBox();
            this.pbIssues = new TransparentPictureBox();
            this.pnlPadding = new System.Windows.Forms.Panel();
            this.pnlPowerIssuesOne.SuspendLayout();
            this.pnlPowerIssues.SuspendLayout();
            this.pnlPowerHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIssues)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPowerIssuesOne
            // 
            this.pnlPowerIssuesOne.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlPowerIssuesOne.Controls.Add(this.chkOtherReason);
            this.pnlPowerIssuesOne.Controls.Add(this.chkHeaderPanel);
            this.pnlPowerIssuesOne.Controls.Add(this.chkCableAccess);
            this.pnlPowerIssuesOne.Controls.Add(this.chkSocketTest);
            this.pnlPowerIssuesOne.Controls.Add(this.chkSocketAccess);
            this.pnlPowerIssuesOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPowerIssuesOne.Location = new System.Drawing.Point(0, 48);
            this.pnlPowerIssuesOne.Name = "pnlPowerIssuesOne";
            this.pnlPowerIssuesOne.Size = new System.Drawing.Size(416, 430);
            // 
            // chkOtherReason
            // 
            this.chkOtherReason.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chkOtherReason.Location = new System.Drawing.Point(3, 155);
            this.chkOtherReason.Name = "chkOtherReason";
            this.chkOtherReason.Size = new System.Drawing.Size(394, 30);
            this.chkOtherReason.TabIndex = 11;
            this.chkOtherReason.Text = "Other (provide a comment)";
            this.chkOtherReason.CheckStateChanged += new System.EventHandler(this.chkIssues_CheckStateChanged);
            // 
            // chkHeaderPanel
            // 
            this.chkHeaderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chkHeaderPanel.Location = new System.Drawing.Point(3, 117);
            this.chkHeaderPanel.Name = "chkHeaderPanel";
            this.chkHeaderPanel.Size = new System.Drawing.Size(410, 30);
            this.chkHeaderPanel.TabIndex = 10;
            this.chkHeaderPanel.Text = "Header panel cannot be removed";
            this.chkHeaderPanel.CheckStateChanged += new System.EventHandler(this.chkIssues_CheckStateChanged);
            // 
            // chkCableAccess
            // 
            this.chkCableAccess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCableAccess.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chkCableAccess.Location = new System.Drawing.Point(3, 79);
            this.chkCableAccess.Name = "chkCableAccess";
            this.chkCableAccess.Size = new System.Drawing.Size(410, 30);
            this.chkCableAccess.TabIndex = 9;
            this.chkCableAccess.Text = "Power cable cannot be accessed";
            this.chkCableAccess.CheckStateChanged += new System.EventHandler(this.chkIssues_CheckStateChanged);
            // 
            // chkSocketTest
            // 
            this.chkSocketTest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSocketTest.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chkSocketTest.Location = new System.Drawing.Point(3, 41);
            this.chkSocketTest.Name = "chkSocketTest";
            this.chkSocketTest.Size = new System.Drawing.Size(410, 30);
            this.chkSocketTest.TabIndex = 8;
            this.chkSocketTest.Text = "Socket test failed";
            this.chkSocketTest.CheckStateChanged += new System.EventHandler(this.chkIssues_CheckStateChanged);
            // 
            // chkSocketAccess
            // 
            this.chkSocketAccess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSocketAccess.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chkSocketAccess.Location = new System.Drawing.Point(3, 3);
            this.chkSocketAccess.Name = "chkSocketAccess";
            this.chkSocketAccess.Size = new System.Drawing.Size(410, 30);
            this.chkSocketAccess.TabIndex = 7;
            this.chkSocketAccess.Text = "Socket cannot be accessed";
            this.chkSocketAccess.CheckStateChanged += new System.EventHandler(this.chkIssues_CheckStateChanged);
            // 
            // pnlPowerIssues
            // 
            this.pnlPowerIssues.Controls.Add(this.pnlPowerHeader);
            this.pnlPowerIssues.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPowerIssues.Location = new System.Drawing.Point(0, 0);
            this.pnlPowerIssues.Name = "pnlPowerIssues";
            this.pnlPowerIssues.Size = new System.Drawing.Size(416, 48);
            // 
            // pnlPowerHeader
            // 
            this.pnlPowerHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlPowerHeader.Controls.Add(this.lblIssues);
            this.pnlPowerHeader.Controls.Add(this.pbBack);
            this.pnlPowerHeader.Controls.Add(this.pbIssues);
            this.pnlPowerHeader.Controls.Add(this.pnlPadding);
            this.pnlPowerHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPowerHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlPowerHeader.Name = "pnlPowerHeader";
            this.pnlPowerHeader.Size = new System.Drawing.Size(416, 48);
            // 
            // lblIssues
            // 
            this.lblIssues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIssues.ForeColor = System.Drawing.Color.Green;
            this.lblIssues.Location = new System.Drawing.Point(0, 0);
            this.lblIssues.Name = "lblIssues";
            this.lblIssues.Size = new System.Drawing.Size(272, 48);
            this.lblIssues.Text = "Power/cable Issues";
            // 
            // pbBack
            // 
            this.pbBack.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbBack.Location = new System.Drawing.Point(272, 0);
            this.pbBack.Name = "pbBack";
            this.pbBack.Size = new System.Drawing.Size(48, 48);
            this.pbBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBack.Click += new System.EventHandler(this.pbBack_Click);
            // 
            // pbIssues
            // 
            this.pbIssues.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbIssues.Location = new System.Drawing.Point(320, 0);
            this.pbIssues.Name = "pbIssues";
            this.pbIssues.Size = new System.Drawing.Size(48, 48);
            this.pbIssues.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbIssues.Click += new System.EventHandler(this.pbIssues_Click);
            // 
            // pnlPadding
            // 
            this.pnlPadding.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlPadding.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPadding.Location = new System.Drawing.Point(368, 0);
            this.pnlPadding.Name = "pnlPadding";
            this.pnlPadding.Size = new System.Drawing.Size(48, 48);
            // 
            // PatVisual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.pnlPowerIssuesOne);
            this.Controls.Add(this.pnlPowerIssues);
            this.Name = "PatVisual";
            this.Size = new System.Drawing.Size(416, 478);
            this.pnlPowerIssuesOne.ResumeLayout(false);
            this.pnlPowerIssues.ResumeLayout(false);
            this.pnlPowerHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIssues)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
