namespace RalviNia.Pda.Sidekick.Controls
{
    partial class TaskList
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskList));
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblOutlet = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.taskTabList = new TaskTabList();
            this.pnlActions = new System.Windows.Forms.Panel();
            this.btnDone = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnJobList = new System.Windows.Forms.Button();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.pbTaskInfo = new TransparentPictureBox();
            this.pbDelete = new TransparentPictureBox();
            this.pbJobInfo = new TransparentPictureBox();
            this.pbStart = new TransparentPictureBox();
            this.pbStock = new TransparentPictureBox();
            this.pbEngineerComments = new TransparentPictureBox();
            this.pnlContentBorder = new System.Windows.Forms.Panel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.pnlTitle.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlActions.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTaskInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbJobInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStock)).BeginInit();
            this.pnlContentBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.Gray;
            this.pnlTitle.Controls.Add(this.lblOutlet);
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(530, 32);
            // 
            // lblOutlet
            // 
            this.lblOutlet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutlet.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblOutlet.ForeColor = System.Drawing.Color.White;
            this.lblOutlet.Location = new System.Drawing.Point(136, 0);
            this.lblOutlet.Name = "lblOutlet";
            this.lblOutlet.Size = new System.Drawing.Size(394, 32);
            this.lblOutlet.Text = "Outlet";
            this.lblOutlet.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(136, 32);
            this.lblTitle.Text = " Tasks List";
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.taskTabList);
            this.pnlLeft.Controls.Add(this.pnlActions);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 32);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(106, 643);
            // 
            // taskTabList
            // 
            this.taskTabList.BackColor = System.Drawing.Color.Silver;
            this.taskTabList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskTabList.Location = new System.Drawing.Point(0, 0);
            this.taskTabList.Name = "taskTabList";
            this.taskTabList.Size = new System.Drawing.Size(106, 456);
            this.taskTabList.TabIndex = 0;
            this.taskTabList.OnTaskTabClicked += new TaskTab.TaskTabClicked(this.taskTabList_OnTaskTabClicked);
            // 
            // pnlActions
            // 
            this.pnlActions.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.pnlActions.Controls.Add(this.btnDone);
            this.pnlActions.Controls.Add(this.btnNew);
            this.pnlActions.Controls.Add(this.btnSave);
            this.pnlActions.Controls.Add(this.btnJobList);
            this.pnlActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlActions.Location = new System.Drawing.Point(0, 456);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Size = new System.Drawing.Size(106, 187);
            // 
            // btnDone
            // 
            this.btnDone.Enabled = false;
            this.btnDone.Location = new System.Drawing.Point(3, 128);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(100, 55);
            this.btnDone.TabIndex = 10;
            this.btnDone.Text = "Done";
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // btnNew
            // 
            this.btnNew.Enabled = false;
            this.btnNew.Location = new System.Drawing.Point(3, 6);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 55);
            this.btnNew.TabIndex = 8;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(3, 67);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 55);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnJobList
            // 
            this.btnJobList.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnJobList.Location = new System.Drawing.Point(3, 6);
            this.btnJobList.Name = "btnJobList";
            this.btnJobList.Size = new System.Drawing.Size(100, 120);
            this.btnJobList.TabIndex = 11;
            this.btnJobList.Text = "Job List";
            this.btnJobList.Click += new System.EventHandler(this.btnJobList_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.pnlButtons.Controls.Add(this.pbTaskInfo);
            this.pnlButtons.Controls.Add(this.pbDelete);
            this.pnlButtons.Controls.Add(this.pbJobInfo);
            this.pnlButtons.Controls.Add(this.pbStart);
            this.pnlButtons.Controls.Add(this.pbStock);
            this.pnlButtons.Controls.Add(this.pbEngineerComments);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(106, 620);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(424, 55);
            // 
            // pbTaskInfo
            // 
            this.pbTaskInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbTaskInfo.Image = ((System.Drawing.Image)(resources.GetObject("pbTaskInfo.Image")));
            this.pbTaskInfo.Location = new System.Drawing.Point(254, 3);
            this.pbTaskInfo.Name = "pbTaskInfo";
            this.pbTaskInfo.Size = new System.Drawing.Size(48, 48);
            this.pbTaskInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTaskInfo.Click += new System.EventHandler(this.pbTaskInfo_Click);
            // 
            // pbDelete
            // 
            this.pbDelete.Image = ((System.Drawing.Image)(resources.GetObject("pbDelete.Image")));
            this.pbDelete.Location = new System.Drawing.Point(114, 4);
            this.pbDelete.Name = "pbDelete";
            this.pbDelete.Size = new System.Drawing.Size(48, 48);
            this.pbDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDelete.Click += new System.EventHandler(this.pbDelete_Click);
            // 
            // pbJobInfo
            // 
            this.pbJobInfo.Image = ((System.Drawing.Image)(resources.GetObject("pbJobInfo.Image")));
            this.pbJobInfo.Location = new System.Drawing.Point(60, 4);
            this.pbJobInfo.Name = "pbJobInfo";
            this.pbJobInfo.Size = new System.Drawing.Size(48, 48);
            this.pbJobInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbJobInfo.Click += new System.EventHandler(this.pbJobInfo_Click);
            // 
            // pbStart
            // 
            this.pbStart.Image = ((System.Drawing.Image)(resources.GetObject("pbStart.Image")));
            this.pbStart.Location = new System.Drawing.Point(6, 4);
            this.pbStart.Name = "pbStart";
            this.pbStart.Size = new System.Drawing.Size(48, 48);
            this.pbStart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStart.Visible = false;
            this.pbStart.Click += new System.EventHandler(this.pbStart_Click);
            // 
            // pbStock
            // 
            this.pbStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbStock.Location = new System.Drawing.Point(308, 3);
            this.pbStock.Name = "pbStock";
            this.pbStock.Size = new System.Drawing.Size(48, 48);
            this.pbStock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStock.Click += new System.EventHandler(this.pbStockP_Click);
            // 
            // pbEngineerComments
            // 
            this.pbEngineerComments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbEngineerComments.Image = ((System.Drawing.Image)(resources.GetObject("pbEngineerComments.Image")));
            this.pbEngineerComments.Location = new System.Drawing.Point(362, 3);
            this.pbEngineerComments.Name = "pbEngineerComments";
            this.pbEngineerComments.Size = new System.Drawing.Size(48, 48);
            this.pbEngineerComments.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEngineerComments.Click += new System.EventHandler(this.pbEngineerComments_Click);
            // 
            // pnlContentBorder
            // 
            this.pnlContentBorder.BackColor = System.Drawing.Color.White;
            this.pnlContentBorder.Controls.Add(this.pnlContent);
            this.pnlContentBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContentBorder.Location = new System.Drawing.Point(106, 32);
            this.pnlContentBorder.Name = "pnlContentBorder";
            this.pnlContentBorder.Size = new System.Drawing.Size(424, 588);
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlContent.Location = new System.Drawing.Point(4, 4);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(416, 580);
            // 
            // TaskList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlContentBorder);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlTitle);
            this.Name = "TaskList";
            this.Size = new System.Drawing.Size(530, 675);
            this.pnlTitle.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlActions.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbTaskInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbJobInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStock)).EndInit();
            this.pnlContentBorder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblOutlet;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlActions;
        private System.Windows.Forms.Button btnDone;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private TaskTabList taskTabList;
        private System.Windows.Forms.Panel pnlButtons;
        private TransparentPictureBox pbStart;
        private TransparentPictureBox pbStock;
        private TransparentPictureBox pbEngineerComments;
        private System.Windows.Forms.Panel pnlContentBorder;
        private System.Windows.Forms.Panel pnlContent;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel;
        private TransparentPictureBox pbJobInfo;
        private System.Windows.Forms.Button btnJobList;
        private TransparentPictureBox pbTaskInfo;
        private TransparentPictureBox pbDelete;
    }
}
