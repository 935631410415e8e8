namespace Gunslinger.Controls
{
    partial class ActivityList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel pnlList;
        private System.Windows.Forms.PictureBox pbPicks;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Label lblPage;
        private System.Windows.Forms.PictureBox pbLeft;
        private System.Windows.Forms.PictureBox pbRight;
        private System.Windows.Forms.PictureBox pbFirst;
        private System.Windows.Forms.PictureBox pbLast;
        private System.Windows.Forms.PictureBox pbRightFfirst;
        private System.Windows.Forms.PictureBox pbLeftFfFirst;
        private System.Windows.Forms.PictureBox pbLeftFf;
        private System.Windows.Forms.PictureBox pbRightFf;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.Button btnSearch;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivityList));
            this.pnlList = new System.Windows.Forms.Panel();
            this.pbPicks = new System.Windows.Forms.PictureBox();
            this.lblHeading = new System.Windows.Forms.Label();
            this.lblPage = new System.Windows.Forms.Label();
            this.pbLeft = new System.Windows.Forms.PictureBox();
            this.pbRight = new System.Windows.Forms.PictureBox();
            this.pbFirst = new System.Windows.Forms.PictureBox();
            this.pbLast = new System.Windows.Forms.PictureBox();
            this.pbLeftFfFirst = new System.Windows.Forms.PictureBox();
            this.pbLeftFf = new System.Windows.Forms.PictureBox();
            this.pbRightFfirst = new System.Windows.Forms.PictureBox();
            this.pbRightFf = new System.Windows.Forms.PictureBox();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pnlList
            // 
            this.pnlList.Location = new System.Drawing.Point(0, 25);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(240, 163);
            // 
            // pbPicks
            // 
            this.pbPicks.Image = ((System.Drawing.Image)(resources.GetObject("pbPicks.Image")));
            this.pbPicks.Location = new System.Drawing.Point(0, 0);
            this.pbPicks.Name = "pbPicks";
            this.pbPicks.Size = new System.Drawing.Size(24, 24);
            this.pbPicks.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // lblHeading
            // 
            this.lblHeading.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblHeading.Location = new System.Drawing.Point(28, 2);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(150, 20);
            this.lblHeading.Text = "Select a Pick...";
            // 
            // lblPage
            // 
            this.lblPage.Location = new System.Drawing.Point(149, 197);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(40, 16);
            this.lblPage.Text = "99/99";
            this.lblPage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbLeft
            // 
            this.pbLeft.Image = ((System.Drawing.Image)(resources.GetObject("pbLeft.Image")));
            this.pbLeft.Location = new System.Drawing.Point(125, 193);
            this.pbLeft.Name = "pbLeft";
            this.pbLeft.Size = new System.Drawing.Size(24, 24);
            this.pbLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLeft.Click += new System.EventHandler(this.pbLeft_Click);
            // 
            // pbRight
            // 
            this.pbRight.Image = ((System.Drawing.Image)(resources.GetObject("pbRight.Image")));
            this.pbRight.Location = new System.Drawing.Point(190, 193);
            this.pbRight.Name = "pbRight";
            this.pbRight.Size = new System.Drawing.Size(24, 24);
            this.pbRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRight.Click += new System.EventHandler(this.pbRight_Click);
            // 
            // pbFirst
            // 
            this.pbFirst.Image = ((System.Drawing.Image)(resources.GetObject("pbFirst.Image")));
            this.pbFirst.Location = new System.Drawing.Point(125, 193);
            this.pbFirst.Name = "pbFirst";
            this.pbFirst.Size = new System.Drawing.Size(24, 24);
            this.pbFirst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pbLast
            // 
            this.pbLast.Image = ((System.Drawing.Image)(resources.GetObject("pbLast.Image")));
            this.pbLast.Location = new System.Drawing.Point(190, 193);
            this.pbLast.Name = "pbLast";
            this.pbLast.Size = new System.Drawing.Size(24, 24);
            this.pbLast.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pbLeftFfFirst
            // 
            this.pbLeftFfFirst.Image = ((System.Drawing.Image)(resources.GetObject("pbLeftFfFirst.Image")));
            this.pbLeftFfFirst.Location = new System.Drawing.Point(99, 194);
            this.pbLeftFfFirst.Name = "pbLeftFfFirst";
            this.pbLeftFfFirst.Size = new System.Drawing.Size(24, 24);
            this.pbLeftFfFirst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pbLeftFf
            // 
            this.pbLeftFf.Image = ((System.Drawing.Image)(resources.GetObject("pbLeftFf.Image")));
            this.pbLeftFf.Location = new System.Drawing.Point(99, 193);
            this.pbLeftFf.Name = "pbLeftFf";
            this.pbLeftFf.Size = new System.Drawing.Size(24, 24);
            this.pbLeftFf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLeftFf.Click += new System.EventHandler(this.pbLeftFf_Click);
            // 
            // pbRightFfirst
            // 
            this.pbRightFfirst.Image = ((System.Drawing.Image)(resources.GetObject("pbRightFfirst.Image")));
            this.pbRightFfirst.Location = new System.Drawing.Point(216, 192);
            this.pbRightFfirst.Name = "pbRightFfirst";
            this.pbRightFfirst.Size = new System.Drawing.Size(24, 24);
            this.pbRightFfirst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pbRightFf
            // 
            this.pbRightFf.Image = ((System.Drawing.Image)(resources.GetObject("pbRightFf.Image")));
            this.pbRightFf.Location = new System.Drawing.Point(216, 192);
            this.pbRightFf.Name = "pbRightFf";
            this.pbRightFf.Size = new System.Drawing.Size(24, 24);
            this.pbRightFf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRightFf.Click += new System.EventHandler(this.pbRightFf_Click);
            // 
            // txtFilter
            // 
            this.txtFilter.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtFilter.Location = new System.Drawing.Point(51, 195);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(45, 19);
            this.txtFilter.TabIndex = 12;
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnSearch.Location = new System.Drawing.Point(1, 195);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(48, 20);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // ActivityList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(this.pbRightFfirst);
            this.Controls.Add(this.pbLeftFfFirst);
            this.Controls.Add(this.pbRightFf);
            this.Controls.Add(this.pbLeftFf);
            this.Controls.Add(this.pbLast);
            this.Controls.Add(this.pbFirst);
            this.Controls.Add(this.pbRight);
            this.Controls.Add(this.pbLeft);
            this.Controls.Add(this.lblPage);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.pbPicks);
            this.Controls.Add(this.pnlList);
            this.Name = "ActivityList";
            this.Size = new System.Drawing.Size(240, 218);
            this.ResumeLayout(false);
        }
    }
}
