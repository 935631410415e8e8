/*
 * A panel that records four pass/fail results: visual inspection, earth continuity, insulation and
 * flash test. Each result is a two-item combo box where index 0 is "Pass", 1 is "Fail" and -1
 * means unanswered. Every selection change raises OnControlUpdated, so the host can read
 * AllAnswered, AllPassed or AnyFails again, and the two header images raise OnPageChange. Populate
 * loads saved text results, Reset clears them, and SetControlState or Disable locks the boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.Common;
using RalviNia.Pda.Sidekick.Utilities;
using RalviNia.Pda.Sidekick.BL.Common;

namespace RalviNia.Pda.Sidekick.Controls.Tasks.Pat
{
    public class PatResultEntry : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlPowerIssues;
        private System.Windows.Forms.Panel pnlPowerHeader;
        private System.Windows.Forms.Label lblIssues;
        private TransparentPictureBox pbBack;
        private TransparentPictureBox pbIssues;
        private System.Windows.Forms.Panel pnlPadding;
        private System.Windows.Forms.Panel pnlPowerIssuesTwo;
        private System.Windows.Forms.ComboBox cbFlash;
        private System.Windows.Forms.ComboBox cbBreak;
        private System.Windows.Forms.ComboBox cbEarth;
        private System.Windows.Forms.ComboBox cbVisual;
        private System.Windows.Forms.Label lblFlash;
        private System.Windows.Forms.Label lblBreak;
        private System.Windows.Forms.Label lblEarth;
        private System.Windows.Forms.Label lblVisual;

        /// <summary>
        /// Raised with empty args whenever any of the four selections changes, including changes
        /// made by Reset and Populate, since setting SelectedIndex to a new value fires
        /// SelectedIndexChanged.
        /// </summary>
        public event PatTestTask.ControlUpdated OnControlUpdated;
        public event PatTestTask.PageChange OnPageChange;

        /// <summary>
        /// True only when every box has a selection, since an unanswered box sits at -1.
        /// </summary>
        public bool AllAnswered
        {
            get
            {
                return cbBreak.SelectedIndex >= 0 &&
                       cbEarth.SelectedIndex >= 0 &&
                       cbFlash.SelectedIndex >= 0 &&
                       cbVisual.SelectedIndex >= 0;
            }
        }
        /// <summary>
        /// True only when all four boxes are at index 0; a single unanswered box makes it false.
        /// </summary>
        public bool AllPassed
        {
            get
            {
                return cbBreak.SelectedIndex == 0 &&
                       cbEarth.SelectedIndex == 0 &&
                       cbFlash.SelectedIndex == 0 &&
                       cbVisual.SelectedIndex == 0;
            }
        }
        /// <summary>
        /// True if any box is at index 1. Unanswered boxes don't count, so AllPassed and AnyFails
        /// can both be false while answers are missing.
        /// </summary>
        public bool AnyFails
        {
            get
            {
                return cbBreak.SelectedIndex == 1 ||
                       cbEarth.SelectedIndex == 1 ||
                       cbFlash.SelectedIndex == 1 ||
                       cbVisual.SelectedIndex == 1;
            }
        }

        /// <summary>
        /// Each result is the selected item's text, "Pass" or "Fail", or null while that box is
        /// unanswered.
        /// </summary>
        public string VisualResult { get { return GetComboValue(cbVisual); } }
        public string EarthResult { get { return GetComboValue(cbEarth); } }
        public string BreakResult { get { return GetComboValue(cbBreak); } }
        public string FlashResult { get { return GetComboValue(cbFlash); } }

        public PatResultEntry()
        {
            InitializeComponent();
            // The arrow images are sized from each picture box's size, so this has to run after
            // InitializeComponent has set those sizes (48x48).
            pbBack.Image = ImageManager.GetArrowImage(ImageManager.GetSuggestedImageSize(pbBack.Size), ImageManager.ArrowDirection.Left);
            pbIssues.Image = ImageManager.GetArrowImage(ImageManager.GetSuggestedImageSize(pbIssues.Size), ImageManager.ArrowDirection.UpDown);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatResultEntry));
            this.pnlPowerIssues = new System.Windows.Forms.Panel();
            this.pnlPowerHeader = new System.Windows.Forms.Panel();
            this.lblIssues = new System.Windows.Forms.Label();
            this.pbBack = new TransparentPictureBox();
            this.pbIssues = new TransparentPictureBox();
            this.pnlPadding = new System.Windows.Forms.Panel();
            this.pnlPowerIssuesTwo = new System.Windows.Forms.Panel();
            this.cbFlash = new System.Windows.Forms.ComboBox();
            this.cbBreak = new System.Windows.Forms.ComboBox();
            this.cbEarth = new System.Windows.Forms.ComboBox();
            this.cbVisual = new System.Windows.Forms.ComboBox();
            this.lblFlash = new System.Windows.Forms.Label();
            this.lblBreak = new System.Windows.Forms.Label();
            this.lblEarth = new System.Windows.Forms.Label();
            this.lblVisual = new System.Windows.Forms.Label();
            this.pnlPowerIssues.SuspendLayout();
            this.pnlPowerHeader.SuspendLayout();
            this.pnlPowerIssuesTwo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPowerIssues
            // 
            this.pnlPowerIssues.Controls.Add(this.pnlPowerHeader);
            this.pnlPowerIssues.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPowerIssues.Location = new System.Drawing.Point(0, 0);
            this.pnlPowerIssues.Name = "pnlPowerIssues";
            this.pnlPowerIssues.Size = new System.Drawing.Size(409, 48);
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
            this.pnlPowerHeader.Size = new System.Drawing.Size(409, 48);
            // 
            // lblIssues
            // 
            this.lblIssues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIssues.ForeColor = System.Drawing.Color.Green;
            this.lblIssues.Location = new System.Drawing.Point(0, 0);
            this.lblIssues.Name = "lblIssues";
            this.lblIssues.Size = new System.Drawing.Size(265, 48);
            this.lblIssues.Text = "Power/cable Issues";
            // 
            // pbBack
            // 
            this.pbBack.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbBack.Location = new System.Drawing.Point(265, 0);
            this.pbBack.Name = "pbBack";
            this.pbBack.Size = new System.Drawing.Size(48, 48);
            this.pbBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBack.Click += new System.EventHandler(this.pbBack_Click);
            // 
            // pbIssues
            // 
            this.pbIssues.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbIssues.Location = new System.Drawing.Point(313, 0);
            this.pbIssues.Name = "pbIssues";
            this.pbIssues.Size = new System.Drawing.Size(48, 48);
            this.pbIssues.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbIssues.Click += new System.EventHandler(this.pbIssues_Click);
            // 
            // pnlPadding
            // 
            this.pnlPadding.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlPadding.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPadding.Location = new System.Drawing.Point(361, 0);
            this.pnlPadding.Name = "pnlPadding";
            this.pnlPadding.Size = new System.Drawing.Size(48, 48);
            // 
            // pnlPowerIssuesTwo
            // 
            this.pnlPowerIssuesTwo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlPowerIssuesTwo.Controls.Add(this.cbFlash);
            this.pnlPowerIssuesTwo.Controls.Add(this.cbBreak);
            this.pnlPowerIssuesTwo.Controls.Add(this.cbEarth);
            this.pnlPowerIssuesTwo.Controls.Add(this.cbVisual);
            this.pnlPowerIssuesTwo.Controls.Add(this.lblFlash);
            this.pnlPowerIssuesTwo.Controls.Add(this.lblBreak);
            this.pnlPowerIssuesTwo.Controls.Add(this.lblEarth);
            this.pnlPowerIssuesTwo.Controls.Add(this.lblVisual);
            this.pnlPowerIssuesTwo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPowerIssuesTwo.Location = new System.Drawing.Point(0, 48);
            this.pnlPowerIssuesTwo.Name = "pnlPowerIssuesTwo";
            this.pnlPowerIssuesTwo.Size = new System.Drawing.Size(409, 543);
            // 
            // cbFlash
            // 
            this.cbFlash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFlash.Items.Add("Pass");
            this.cbFlash.Items.Add("Fail");
            this.cbFlash.Location = new System.Drawing.Point(277, 133);
            this.cbFlash.Name = "cbFlash";
            this.cbFlash.Size = new System.Drawing.Size(125, 41);
            this.cbFlash.TabIndex = 8;
            this.cbFlash.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // cbBreak
            // 
            this.cbBreak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbBreak.Items.Add("Pass");
            this.cbBreak.Items.Add("Fail");
            this.cbBreak.Location = new System.Drawing.Point(277, 91);
            this.cbBreak.Name = "cbBreak";
            this.cbBreak.Size = new System.Drawing.Size(125, 41);
            this.cbBreak.TabIndex = 7;
            this.cbBreak.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // cbEarth
            // 
            this.cbEarth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbEarth.Items.Add("Pass");
            this.cbEarth.Items.Add("Fail");
            this.cbEarth.Location = new System.Drawing.Point(277, 49);
            this.cbEarth.Name = "cbEarth";
            this.cbEarth.Size = new System.Drawing.Size(125, 41);
            this.cbEarth.TabIndex = 6;
            this.cbEarth.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // cbVisual
            // 
            this.cbVisual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVisual.Items.Add("Pass");
            this.cbVisual.Items.Add("Fail");
            this.cbVisual.Location = new System.Drawing.Point(277, 7);
            this.cbVisual.Name = "cbVisual";
            this.cbVisual.Size = new System.Drawing.Size(125, 41);
            this.cbVisual.TabIndex = 5;
            this.cbVisual.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // lblFlash
            // 
            this.lblFlash.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFlash.Location = new System.Drawing.Point(3, 138);
            this.lblFlash.Name = "lblFlash";
            this.lblFlash.Size = new System.Drawing.Size(269, 40);
            this.lblFlash.Text = "Flash test";
            // 
            // lblBreak
            // 
            this.lblBreak.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBreak.Location = new System.Drawing.Point(3, 96);
            this.lblBreak.Name = "lblBreak";
            this.lblBreak.Size = new System.Drawing.Size(269, 40);
            this.lblBreak.Text = "Insulation";
            // 
            // lblEarth
            // 
            this.lblEarth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEarth.Location = new System.Drawing.Point(3, 54);
            this.lblEarth.Name = "lblEarth";
            this.lblEarth.Size = new System.Drawing.Size(269, 40);
            this.lblEarth.Text = "Earth continuity";
            // 
            // lblVisual
            // 
            this.lblVisual.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVisual.Location = new System.Drawing.Point(3, 7);
            this.lblVisual.Name = "lblVisual";
            this.lblVisual.Size = new System.Drawing.Size(269, 41);
            this.lblVisual.Text = "Visual inspection";
            // 
            // PatResultEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.pnlPowerIssuesTwo);
            this.Controls.Add(this.pnlPowerIssues);
            this.Name = "PatResultEntry";
            this.Size = new System.Drawing.Size(409, 591);
            this.pnlPowerIssues.ResumeLayout(false);
            this.pnlPowerHeader.ResumeLayout(false);
            this.pnlPowerIssuesTwo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shared by all four combo boxes, so any change sends the same event without saying which
        /// box changed.
        /// </summary>
        private void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (OnControlUpdated != null) OnControlUpdated(this, System.EventArgs.Empty);
        }

        private void pbBack_Click(object sender, EventArgs e)
        {
            // ask requirements for page change
            if (OnPageChange != null) OnPageChange(this, new PatPageChangeEventArgs { Page = PatTestTask.TargetPage.Requirements });
        }

        private void pbIssues_Click(object sender, EventArgs e)
        {
            // switch to visual details
            if (OnPageChange != null) OnPageChange(this, new PatPageChangeEventArgs { Page = PatTestTask.TargetPage.Visual });
        }

        private static string GetComboValue(ComboBox cb)
        {
            // Checking for -1 first gives null instead of indexing Items with -1, which would
            // throw.
            return cb.SelectedIndex >= 0 ? cb.Items[cb.SelectedIndex].ToString() : null;
        }

        /// <summary>
        /// Setting -1 clears each selection, so AllAnswered becomes false and every Result property
        /// returns null.
        /// </summary>
        public void Reset()
        {
            cbBreak.SelectedIndex = -1;
            cbEarth.SelectedIndex = -1;
            cbFlash.SelectedIndex = -1;
            cbVisual.SelectedIndex = -1;
        }

        /// <summary>
        /// Only the combo boxes change here; the header images stay clickable, so page changes
        /// still work while the entry is locked.
        /// </summary>
        public void SetControlState(bool enabled)
        {
            cbBreak.Enabled = enabled;
            cbEarth.Enabled = enabled;
            cbFlash.Enabled = enabled;
            cbVisual.Enabled = enabled;
        }

        public void Populate(PatTestData data)
        {
            // The comparison ignores case. "PASS" gives true; any other non-empty text, such as
            // "Fail" or "n/a", gives false and so selects Fail; null or empty gives null and
            // leaves the box unanswered.
            bool? b = !string.IsNullOrEmpty(data.Break) ? data.Break.ToLower() == "pass" : (bool?)null;
            bool? e = !string.IsNullOrEmpty(data.Earth) ? data.Earth.ToLower() == "pass" : (bool?)null;
            bool? f = !string.IsNullOrEmpty(data.Flash) ? data.Flash.ToLower() == "pass" : (bool?)null;
            bool? v = !string.IsNullOrEmpty(data.Visual) ? data.Visual.ToLower() == "pass" : (bool?)null;
            Populate(b, e, f, v);
        }

        private void Populate(bool? breaker, bool? earth, bool? flash, bool? visual)
        {
            // Each assignment can raise OnControlUpdated, so a handler may run while only some of
            // the boxes hold their new values.
            cbBreak.SelectedIndex = SetComboValue(breaker);
            cbEarth.SelectedIndex = SetComboValue(earth);
            cbFlash.SelectedIndex = SetComboValue(flash);
            cbVisual.SelectedIndex = SetComboValue(visual);
        }

        /// <param name="value">null=N/A, true=Pass, False=Fail</param>
        private int SetComboValue(bool? value)
        {
            // No value returns -1, which clears the selection; otherwise true maps to index 0
            // (Pass) and false to index 1 (Fail).
            if (!value.HasValue) return -1;
            return value.Value ? 0 : 1;
        }

        public void Disable()
        {
            // Only SetControlState(true) turns the boxes back on.
            this.SetControlState(false);
        }
    }
}
