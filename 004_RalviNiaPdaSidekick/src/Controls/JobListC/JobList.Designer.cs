namespace RalviNia.Pda.Sidekick.Controls.JobListC
{
    partial class JobList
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
            this.pnlJobList = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblListDetail = new System.Windows.Forms.Label();
            this.pbFilterStatus = new RalviNia.Pda.Sidekick.Controls.TransparentPictureBox();
            this.outletInformation = new OutletInformation();
            this.pgrNavigation = new Pager();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilterStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlJobList
            // 
            this.pnlJobList.AutoScroll = true;
            this.pnlJobList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlJobList.Location = new System.Drawing.Point(0, 32);
            this.pnlJobList.Name = "pnlJobList";
            this.pnlJobList.Size = new System.Drawing.Size(450, 279);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(418, 32);
            this.lblTitle.Text = "Job List";
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.lblListDetail);
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Controls.Add(this.pbFilterStatus);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(450, 32);
            // 
            // lblListDetail
            // 
            this.lblListDetail.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblListDetail.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblListDetail.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblListDetail.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblListDetail.Location = new System.Drawing.Point(227, 0);
            this.lblListDetail.Name = "lblListDetail";
            this.lblListDetail.Size = new System.Drawing.Size(191, 32);
            this.lblListDetail.Text = "Scheduled DESC";
            this.lblListDetail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pbFilterStatus
            // 
            this.pbFilterStatus.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pbFilterStatus.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbFilterStatus.Location = new System.Drawing.Point(418, 0);
            this.pbFilterStatus.Name = "pbFilterStatus";
            this.pbFilterStatus.Size = new System.Drawing.Size(32, 32);
            this.pbFilterStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // outletInformation
            // 
            this.outletInformation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.outletInformation.Location = new System.Drawing.Point(0, 311);
            this.outletInformation.Name = "outletInformation";
            this.outletInformation.Size = new System.Drawing.Size(450, 144);
            this.outletInformation.TabIndex = 8;
            this.outletInformation.Visible = false;
            this.outletInformation.OnDetailsHide += new System.EventHandler(this.outletInformation_OnDetailsHide);
            // 
            // pgrNavigation
            // 
            this.pgrNavigation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgrNavigation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgrNavigation.Location = new System.Drawing.Point(0, 455);
            this.pgrNavigation.Name = "pgrNavigation";
            this.pgrNavigation.PageSize = 10;
            this.pgrNavigation.Size = new System.Drawing.Size(450, 54);
            this.pgrNavigation.TabIndex = 9;
            this.pgrNavigation.OnNavigateBackwards += new System.EventHandler(this.pgrNavigation_OnNavigateBackwards);
            this.pgrNavigation.OnNavigateForwards += new System.EventHandler(this.pgrNavigation_OnNavigateForwards);
            // 
            // JobList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlJobList);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.outletInformation);
            this.Controls.Add(this.pgrNavigation);
            this.Name = "JobList";
            this.Size = new System.Drawing.Size(450, 509);
            this.pnlTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbFilterStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private OutletInformation outletInformation;
        private System.Windows.Forms.Panel pnlJobList;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Label lblListDetail;
        private Pager pgrNavigation;
        private Controls.TransparentPictureBox pbFilterStatus;
    }
}
