namespace RalviNia.Pda.Sidekick.Controls.Tasks
{
    partial class RefurbishmentTask
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RefurbishmentTask));
            this.lblTitle = new System.Windows.Forms.Label();
            this.pbInfo1 = new System.Windows.Forms.PictureBox();
            this.pbInfo2 = new System.Windows.Forms.PictureBox();
            this.pbInfo4 = new System.Windows.Forms.PictureBox();
            this.pbInfo5 = new System.Windows.Forms.PictureBox();
            this.pbInfo6 = new System.Windows.Forms.PictureBox();
            this.pbInfo3 = new System.Windows.Forms.PictureBox();
            this.chkPoint6 = new System.Windows.Forms.CheckBox();
            this.chkPoint5 = new System.Windows.Forms.CheckBox();
            this.chkPoint4 = new System.Windows.Forms.CheckBox();
            this.chkPoint3 = new System.Windows.Forms.CheckBox();
            this.chkPoint2 = new System.Windows.Forms.CheckBox();
            this.chkPoint1 = new System.Windows.Forms.CheckBox();
            this.lblDescription = new SmartLabel();
            this.pnlPointOne = new System.Windows.Forms.Panel();
            this.pnlPointTwo = new System.Windows.Forms.Panel();
            this.pnlPointThree = new System.Windows.Forms.Panel();
            this.pnlPointFour = new System.Windows.Forms.Panel();
            this.pnlPointFive = new System.Windows.Forms.Panel();
            this.pnlPointSix = new System.Windows.Forms.Panel();
            this.pnlPointOne.SuspendLayout();
            this.pnlPointTwo.SuspendLayout();
            this.pnlPointThree.SuspendLayout();
            this.pnlPointFour.SuspendLayout();
            this.pnlPointFive.SuspendLayout();
            this.pnlPointSix.SuspendLayout();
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
            this.lblTitle.Size = new System.Drawing.Size(848, 28);
            this.lblTitle.Text = "Refurbishment";
            // 
            // pbInfo1
            // 
            this.pbInfo1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbInfo1.Image = ((System.Drawing.Image)(resources.GetObject("pbInfo1.Image")));
            this.pbInfo1.Location = new System.Drawing.Point(816, 0);
            this.pbInfo1.Name = "pbInfo1";
            this.pbInfo1.Size = new System.Drawing.Size(32, 32);
            this.pbInfo1.Click += new System.EventHandler(this.pbInfo_Click);
            // 
            // pbInfo2
            // 
            this.pbInfo2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbInfo2.Image = ((System.Drawing.Image)(resources.GetObject("pbInfo2.Image")));
            this.pbInfo2.Location = new System.Drawing.Point(816, 0);
            this.pbInfo2.Name = "pbInfo2";
            this.pbInfo2.Size = new System.Drawing.Size(32, 32);
            this.pbInfo2.Click += new System.EventHandler(this.pbInfo_Click);
            // 
            // pbInfo4
            // 
            this.pbInfo4.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbInfo4.Image = ((System.Drawing.Image)(resources.GetObject("pbInfo4.Image")));
            this.pbInfo4.Location = new System.Drawing.Point(816, 0);
            this.pbInfo4.Name = "pbInfo4";
            this.pbInfo4.Size = new System.Drawing.Size(32, 32);
            this.pbInfo4.Click += new System.EventHandler(this.pbInfo_Click);
            // 
            // pbInfo5
            // 
            this.pbInfo5.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbInfo5.Image = ((System.Drawing.Image)(resources.GetObject("pbInfo5.Image")));
            this.pbInfo5.Location = new System.Drawing.Point(816, 0);
            this.pbInfo5.Name = "pbInfo5";
            this.pbInfo5.Size = new System.Drawing.Size(32, 32);
            this.pbInfo5.Click += new System.EventHandler(this.pbInfo_Click);
            // 
            // pbInfo6
            // 
            this.pbInfo6.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbInfo6.Image = ((System.Drawing.Image)(resources.GetObject("pbInfo6.Image")));
            this.pbInfo6.Location = new System.Drawing.Point(816, 0);
            this.pbInfo6.Name = "pbInfo6";
            this.pbInfo6.Size = new System.Drawing.Size(32, 32);
            this.pbInfo6.Click += new System.EventHandler(this.pbInfo_Click);
            // 
            // pbInfo3
            // 
            this.pbInfo3.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbInfo3.Image = ((System.Drawing.Image)(resources.GetObject("pbInfo3.Image")));
            this.pbInfo3.Location = new System.Drawing.Point(816, 0);
            this.pbInfo3.Name = "pbInfo3";
            this.pbInfo3.Size = new System.Drawing.Size(32, 32);
            this.pbInfo3.Click += new System.EventHandler(this.pbInfo_Click);
            // 
            // chkPoint6
            // 
            this.chkPoint6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPoint6.Location = new System.Drawing.Point(0, 0);
            this.chkPoint6.Name = "chkPoint6";
            this.chkPoint6.Size = new System.Drawing.Size(816, 32);
            this.chkPoint6.TabIndex = 18;
            this.chkPoint6.Text = "Head sign";
            this.chkPoint6.CheckStateChanged += new System.EventHandler(this.CheckStateChanged);
            // 
            // chkPoint5
            // 
            this.chkPoint5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPoint5.Location = new System.Drawing.Point(0, 0);
            this.chkPoint5.Name = "chkPoint5";
            this.chkPoint5.Size = new System.Drawing.Size(816, 32);
            this.chkPoint5.TabIndex = 16;
            this.chkPoint5.Text = "Adhesive remnants";
            this.chkPoint5.CheckStateChanged += new System.EventHandler(this.CheckStateChanged);
            // 
            // chkPoint4
            // 
            this.chkPoint4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPoint4.Location = new System.Drawing.Point(0, 0);
            this.chkPoint4.Name = "chkPoint4";
            this.chkPoint4.Size = new System.Drawing.Size(816, 32);
            this.chkPoint4.TabIndex = 13;
            this.chkPoint4.Text = "Diffusers";
            this.chkPoint4.CheckStateChanged += new System.EventHandler(this.CheckStateChanged);
            // 
            // chkPoint3
            // 
            this.chkPoint3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPoint3.Location = new System.Drawing.Point(0, 0);
            this.chkPoint3.Name = "chkPoint3";
            this.chkPoint3.Size = new System.Drawing.Size(816, 32);
            this.chkPoint3.TabIndex = 11;
            this.chkPoint3.Text = "Anti-topple strips";
            this.chkPoint3.CheckStateChanged += new System.EventHandler(this.CheckStateChanged);
            // 
            // chkPoint2
            // 
            this.chkPoint2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPoint2.Location = new System.Drawing.Point(0, 0);
            this.chkPoint2.Name = "chkPoint2";
            this.chkPoint2.Size = new System.Drawing.Size(816, 32);
            this.chkPoint2.TabIndex = 10;
            this.chkPoint2.Text = "Light tubes";
            this.chkPoint2.CheckStateChanged += new System.EventHandler(this.CheckStateChanged);
            // 
            // chkPoint1
            // 
            this.chkPoint1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPoint1.Location = new System.Drawing.Point(0, 0);
            this.chkPoint1.Name = "chkPoint1";
            this.chkPoint1.Size = new System.Drawing.Size(816, 32);
            this.chkPoint1.TabIndex = 7;
            this.chkPoint1.Text = "Auto feeds";
            this.chkPoint1.CheckStateChanged += new System.EventHandler(this.CheckStateChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDescription.Location = new System.Drawing.Point(0, 28);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(848, 53);
            this.lblDescription.TabIndex = 20;
            // 
            // pnlPointOne
            // 
            this.pnlPointOne.Controls.Add(this.chkPoint1);
            this.pnlPointOne.Controls.Add(this.pbInfo1);
            this.pnlPointOne.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPointOne.Location = new System.Drawing.Point(0, 81);
            this.pnlPointOne.Name = "pnlPointOne";
            this.pnlPointOne.Size = new System.Drawing.Size(848, 32);
            // 
            // pnlPointTwo
            // 
            this.pnlPointTwo.Controls.Add(this.chkPoint2);
            this.pnlPointTwo.Controls.Add(this.pbInfo2);
            this.pnlPointTwo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPointTwo.Location = new System.Drawing.Point(0, 113);
            this.pnlPointTwo.Name = "pnlPointTwo";
            this.pnlPointTwo.Size = new System.Drawing.Size(848, 32);
            // 
            // pnlPointThree
            // 
            this.pnlPointThree.Controls.Add(this.chkPoint3);
            this.pnlPointThree.Controls.Add(this.pbInfo3);
            this.pnlPointThree.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPointThree.Location = new System.Drawing.Point(0, 145);
            this.pnlPointThree.Name = "pnlPointThree";
            this.pnlPointThree.Size = new System.Drawing.Size(848, 32);
            // 
            // pnlPointFour
            // 
            this.pnlPointFour.Controls.Add(this.chkPoint4);
            this.pnlPointFour.Controls.Add(this.pbInfo4);
            this.pnlPointFour.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPointFour.Location = new System.Drawing.Point(0, 177);
            this.pnlPointFour.Name = "pnlPointFour";
            this.pnlPointFour.Size = new System.Drawing.Size(848, 32);
            // 
            // pnlPointFive
            // 
            this.pnlPointFive.Controls.Add(this.chkPoint5);
            this.pnlPointFive.Controls.Add(this.pbInfo5);
            this.pnlPointFive.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPointFive.Location = new System.Drawing.Point(0, 209);
            this.pnlPointFive.Name = "pnlPointFive";
            this.pnlPointFive.Size = new System.Drawing.Size(848, 32);
            // 
            // pnlPointSix
            // 
            this.pnlPointSix.Controls.Add(this.chkPoint6);
            this.pnlPointSix.Controls.Add(this.pbInfo6);
            this.pnlPointSix.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPointSix.Location = new System.Drawing.Point(0, 241);
            this.pnlPointSix.Name = "pnlPointSix";
            this.pnlPointSix.Size = new System.Drawing.Size(848, 32);
            // 
            // RefurbishmentTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlPointSix);
            this.Controls.Add(this.pnlPointFive);
            this.Controls.Add(this.pnlPointFour);
            this.Controls.Add(this.pnlPointThree);
            this.Controls.Add(this.pnlPointTwo);
            this.Controls.Add(this.pnlPointOne);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblTitle);
            this.Name = "RefurbishmentTask";
            this.Size = new System.Drawing.Size(848, 711);
            this.pnlPointOne.ResumeLayout(false);
            this.pnlPointTwo.ResumeLayout(false);
            this.pnlPointThree.ResumeLayout(false);
            this.pnlPointFour.ResumeLayout(false);
            this.pnlPointFive.ResumeLayout(false);
            this.pnlPointSix.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pbInfo1;
        private System.Windows.Forms.PictureBox pbInfo2;
        private System.Windows.Forms.PictureBox pbInfo4;
        private System.Windows.Forms.PictureBox pbInfo5;
        private System.Windows.Forms.PictureBox pbInfo6;
        private System.Windows.Forms.PictureBox pbInfo3;
        private System.Windows.Forms.CheckBox chkPoint6;
        private System.Windows.Forms.CheckBox chkPoint5;
        private System.Windows.Forms.CheckBox chkPoint4;
        private System.Windows.Forms.CheckBox chkPoint3;
        private System.Windows.Forms.CheckBox chkPoint2;
        private System.Windows.Forms.CheckBox chkPoint1;
        private SmartLabel lblDescription;
        private System.Windows.Forms.Panel pnlPointOne;
        private System.Windows.Forms.Panel pnlPointTwo;
        private System.Windows.Forms.Panel pnlPointThree;
        private System.Windows.Forms.Panel pnlPointFour;
        private System.Windows.Forms.Panel pnlPointFive;
        private System.Windows.Forms.Panel pnlPointSix;
    }
}
