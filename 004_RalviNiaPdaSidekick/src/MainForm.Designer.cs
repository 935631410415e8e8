namespace RalviNia.Pda.Sidekick
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.mnuMenu = new System.Windows.Forms.MenuItem();
            this.mnuSupport = new System.Windows.Forms.MenuItem();
            this.mnuAbout = new System.Windows.Forms.MenuItem();
            this.mnuCallSupport = new System.Windows.Forms.MenuItem();
            this.mnuBarcodeTest = new System.Windows.Forms.MenuItem();
            this.mnuTimeManagement = new System.Windows.Forms.MenuItem();
            this.mnuJobManagement = new System.Windows.Forms.MenuItem();
            this.mnuStockManagement = new System.Windows.Forms.MenuItem();
            this.mnuDownloadLatestVersion = new System.Windows.Forms.MenuItem();
            this.mnuExit = new System.Windows.Forms.MenuItem();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblMessage = new System.Windows.Forms.Label();
            this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.timer = new System.Windows.Forms.Timer();
            this.pnlMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.Add(this.mnuMenu);
            // 
            // mnuMenu
            // 
            this.mnuMenu.MenuItems.Add(this.mnuSupport);
            this.mnuMenu.MenuItems.Add(this.mnuTimeManagement);
            this.mnuMenu.MenuItems.Add(this.mnuJobManagement);
            this.mnuMenu.MenuItems.Add(this.mnuStockManagement);
            this.mnuMenu.MenuItems.Add(this.mnuDownloadLatestVersion);
            this.mnuMenu.MenuItems.Add(this.mnuExit);
            this.mnuMenu.Text = "Menu";
            // 
            // mnuSupport
            // 
            this.mnuSupport.MenuItems.Add(this.mnuAbout);
            this.mnuSupport.MenuItems.Add(this.mnuCallSupport);
            this.mnuSupport.MenuItems.Add(this.mnuBarcodeTest);
            this.mnuSupport.Text = "Support";
            // 
            // mnuAbout
            // 
            this.mnuAbout.Text = "About";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // mnuCallSupport
            // 
            this.mnuCallSupport.Text = "Call IT Support";
            this.mnuCallSupport.Click += new System.EventHandler(this.mnuCallSupport_Click);
            // 
            // mnuBarcodeTest
            // 
            this.mnuBarcodeTest.Text = "Barcode Test";
            this.mnuBarcodeTest.Click += new System.EventHandler(this.mnuBarcodeTest_Click);
            // 
            // mnuTimeManagement
            // 
            this.mnuTimeManagement.Enabled = false;
            this.mnuTimeManagement.Text = "Time Management";
            this.mnuTimeManagement.Click += new System.EventHandler(this.mnuTimeManagement_Click);
            // 
            // mnuJobManagement
            // 
            this.mnuJobManagement.Enabled = false;
            this.mnuJobManagement.Text = "Job List";
            this.mnuJobManagement.Click += new System.EventHandler(this.mnuJobList_Click);
            // 
            // mnuStockManagement
            // 
            this.mnuStockManagement.Enabled = false;
            this.mnuStockManagement.Text = "Stock Management";
            this.mnuStockManagement.Click += new System.EventHandler(this.mnuStockList_Click);
            // 
            // mnuDownloadLatestVersion
            // 
            this.mnuDownloadLatestVersion.Enabled = false;
            this.mnuDownloadLatestVersion.Text = "Download Latest Version";
            this.mnuDownloadLatestVersion.Click += new System.EventHandler(this.mnuDownloadLatestVersion_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // pnlMessage
            // 
            this.pnlMessage.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnlMessage.Controls.Add(this.progressBar);
            this.pnlMessage.Controls.Add(this.lblMessage);
            this.pnlMessage.Location = new System.Drawing.Point(40, 2618);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(400, 150);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(4, 116);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(392, 30);
            this.progressBar.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(4, 4);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(392, 142);
            this.lblMessage.Text = "Message";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer
            // 
            this.timer.Interval = 600000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 536);
            this.Controls.Add(this.pnlMessage);
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "Sidekick v4";
            this.pnlMessage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu;
        private System.Windows.Forms.Panel pnlMessage;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.MenuItem mnuMenu;
        private System.Windows.Forms.MenuItem mnuExit;
        private System.Windows.Forms.MenuItem mnuAbout;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel;
        private System.Windows.Forms.MenuItem mnuJobManagement;
        private System.Windows.Forms.MenuItem mnuStockManagement;
        private System.Windows.Forms.MenuItem mnuTimeManagement;
        private System.Windows.Forms.MenuItem mnuCallSupport;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.MenuItem mnuDownloadLatestVersion;
        private System.Windows.Forms.MenuItem mnuSupport;
        private System.Windows.Forms.MenuItem mnuBarcodeTest;
    }
}
