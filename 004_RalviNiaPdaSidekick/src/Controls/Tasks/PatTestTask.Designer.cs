namespace RalviNia.Pda.Sidekick.Controls.Tasks
{
    partial class PatTestTask
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatTestTask));
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlUnitAndResult = new System.Windows.Forms.Panel();
            this.pbFail = new System.Windows.Forms.PictureBox();
            this.pbAccess = new System.Windows.Forms.PictureBox();
            this.pbPass = new System.Windows.Forms.PictureBox();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.pnlPaperwork = new System.Windows.Forms.Panel();
            this.lblPaperwork = new System.Windows.Forms.Label();
            this.chkPaperwork = new System.Windows.Forms.CheckBox();
            this.pnlMultiPage = new System.Windows.Forms.Panel();
            this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.pnlUnitAndResult.SuspendLayout();
            this.pnlPaperwork.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(456, 32);
            this.lblTitle.Text = "PAT Test";
            // 
            // pnlUnitAndResult
            // 
            this.pnlUnitAndResult.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlUnitAndResult.Controls.Add(this.pbFail);
            this.pnlUnitAndResult.Controls.Add(this.pbAccess);
            this.pnlUnitAndResult.Controls.Add(this.pbPass);
            this.pnlUnitAndResult.Controls.Add(this.txtUnit);
            this.pnlUnitAndResult.Controls.Add(this.lblUnit);
            this.pnlUnitAndResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUnitAndResult.Location = new System.Drawing.Point(0, 32);
            this.pnlUnitAndResult.Name = "pnlUnitAndResult";
            this.pnlUnitAndResult.Size = new System.Drawing.Size(456, 53);
            // 
            // pbFail
            // 
            this.pbFail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbFail.Image = ((System.Drawing.Image)(resources.GetObject("pbFail.Image")));
            this.pbFail.Location = new System.Drawing.Point(405, 3);
            this.pbFail.Name = "pbFail";
            this.pbFail.Size = new System.Drawing.Size(48, 48);
            this.pbFail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFail.Visible = false;
            // 
            // pbAccess
            // 
            this.pbAccess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAccess.Image = ((System.Drawing.Image)(resources.GetObject("pbAccess.Image")));
            this.pbAccess.Location = new System.Drawing.Point(405, 2);
            this.pbAccess.Name = "pbAccess";
            this.pbAccess.Size = new System.Drawing.Size(48, 48);
            this.pbAccess.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAccess.Visible = false;
            // 
            // pbPass
            // 
            this.pbPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPass.Image = ((System.Drawing.Image)(resources.GetObject("pbPass.Image")));
            this.pbPass.Location = new System.Drawing.Point(405, 3);
            this.pbPass.Name = "pbPass";
            this.pbPass.Size = new System.Drawing.Size(48, 48);
            this.pbPass.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPass.Visible = false;
            // 
            // txtUnit
            // 
            this.txtUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnit.Location = new System.Drawing.Point(103, 7);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(296, 41);
            this.txtUnit.TabIndex = 16;
            this.txtUnit.TextChanged += new System.EventHandler(this.txtUnit_TextChanged);
            this.txtUnit.GotFocus += new System.EventHandler(this.txtUnit_GotFocus);
            this.txtUnit.LostFocus += new System.EventHandler(this.txtUnit_LostFocus);
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(3, 11);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(100, 37);
            this.lblUnit.Text = "Unit No.";
            // 
            // pnlPaperwork
            // 
            this.pnlPaperwork.Controls.Add(this.lblPaperwork);
            this.pnlPaperwork.Controls.Add(this.chkPaperwork);
            this.pnlPaperwork.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPaperwork.Location = new System.Drawing.Point(0, 551);
            this.pnlPaperwork.Name = "pnlPaperwork";
            this.pnlPaperwork.Size = new System.Drawing.Size(456, 48);
            this.pnlPaperwork.Visible = false;
            // 
            // lblPaperwork
            // 
            this.lblPaperwork.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPaperwork.Location = new System.Drawing.Point(3, 8);
            this.lblPaperwork.Name = "lblPaperwork";
            this.lblPaperwork.Size = new System.Drawing.Size(399, 33);
            this.lblPaperwork.Text = "Paperwork completed";
            // 
            // chkPaperwork
            // 
            this.chkPaperwork.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPaperwork.Location = new System.Drawing.Point(408, 4);
            this.chkPaperwork.Name = "chkPaperwork";
            this.chkPaperwork.Size = new System.Drawing.Size(45, 40);
            this.chkPaperwork.TabIndex = 11;
            this.chkPaperwork.CheckStateChanged += new System.EventHandler(this.chkPaperwork_CheckStateChanged);
            // 
            // pnlMultiPage
            // 
            this.pnlMultiPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMultiPage.Location = new System.Drawing.Point(0, 85);
            this.pnlMultiPage.Name = "pnlMultiPage";
            this.pnlMultiPage.Size = new System.Drawing.Size(456, 466);
            // 
            // PatTestTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlMultiPage);
            this.Controls.Add(this.pnlPaperwork);
            this.Controls.Add(this.pnlUnitAndResult);
            this.Controls.Add(this.lblTitle);
            this.Name = "PatTestTask";
            this.Size = new System.Drawing.Size(456, 599);
            this.pnlUnitAndResult.ResumeLayout(false);
            this.pnlPaperwork.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlUnitAndResult;
        private System.Windows.Forms.PictureBox pbFail;
        private System.Windows.Forms.PictureBox pbAccess;
        private System.Windows.Forms.PictureBox pbPass;
        public System.Windows.Forms.TextBox txtUnit;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Panel pnlPaperwork;
        private System.Windows.Forms.Label lblPaperwork;
        private System.Windows.Forms.CheckBox chkPaperwork;
        private System.Windows.Forms.Panel pnlMultiPage;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel;
    }
}
