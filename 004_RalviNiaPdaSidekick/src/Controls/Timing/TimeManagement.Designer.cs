namespace RalviNia.Pda.Sidekick.Controls.Timing {
  partial class TimeManagement {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeManagement));
      this.lblTitle = new System.Windows.Forms.Label();
      this.pnlClockInClockOut = new System.Windows.Forms.Panel();
      this.lblClockOut = new System.Windows.Forms.Label();
      this.lblClockIn = new System.Windows.Forms.Label();
      this.pbClockIn = new System.Windows.Forms.PictureBox();
      this.pbClockOut = new System.Windows.Forms.PictureBox();
      this.lblClockInOutInstructions = new System.Windows.Forms.Label();
      this.lblClockInOutTitle = new System.Windows.Forms.Label();
      this.pnlPauseResume = new System.Windows.Forms.Panel();
      this.cboNonOpReason = new System.Windows.Forms.ComboBox();
      this.lblResume = new System.Windows.Forms.Label();
      this.lblPause = new System.Windows.Forms.Label();
      this.pbPause = new System.Windows.Forms.PictureBox();
      this.pbResume = new System.Windows.Forms.PictureBox();
      this.lblNonOperationalInstructions = new System.Windows.Forms.Label();
      this.lblNonOperationalTitle = new System.Windows.Forms.Label();
      this.pnlHistory = new System.Windows.Forms.Panel();
      this.pnlHistoryList = new System.Windows.Forms.Panel();
      this.lblHistoryTitle = new System.Windows.Forms.Label();
      this.pnlClockInClockOut.SuspendLayout();
      this.pnlPauseResume.SuspendLayout();
      this.pnlHistory.SuspendLayout();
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
      this.lblTitle.Text = "Time Management";
      // 
      // pnlClockInClockOut
      // 
      this.pnlClockInClockOut.Controls.Add(this.lblClockOut);
      this.pnlClockInClockOut.Controls.Add(this.lblClockIn);
      this.pnlClockInClockOut.Controls.Add(this.pbClockIn);
      this.pnlClockInClockOut.Controls.Add(this.pbClockOut);
      this.pnlClockInClockOut.Controls.Add(this.lblClockInOutInstructions);
      this.pnlClockInClockOut.Controls.Add(this.lblClockInOutTitle);
      this.pnlClockInClockOut.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlClockInClockOut.Location = new System.Drawing.Point(0, 28);
      this.pnlClockInClockOut.Name = "pnlClockInClockOut";
      this.pnlClockInClockOut.Size = new System.Drawing.Size(402, 207);
      // 
      // lblClockOut
      // 
      this.lblClockOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.lblClockOut.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.lblClockOut.Location = new System.Drawing.Point(294, 172);
      this.lblClockOut.Name = "lblClockOut";
      this.lblClockOut.Size = new System.Drawing.Size(102, 32);
      this.lblClockOut.Text = "Clock Out";
      // 
      // lblClockIn
      // 
      this.lblClockIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.lblClockIn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.lblClockIn.Location = new System.Drawing.Point(5, 172);
      this.lblClockIn.Name = "lblClockIn";
      this.lblClockIn.Size = new System.Drawing.Size(86, 32);
      this.lblClockIn.Text = "Clock In";
      // 
      // pbClockIn
      // 
      this.pbClockIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.pbClockIn.Image = ((System.Drawing.Image)(resources.GetObject("pbClockIn.Image")));
      this.pbClockIn.Location = new System.Drawing.Point(24, 121);
      this.pbClockIn.Name = "pbClockIn";
      this.pbClockIn.Size = new System.Drawing.Size(48, 48);
      this.pbClockIn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbClockIn.Click += new System.EventHandler(this.pbClockIn_Click);
      // 
      // pbClockOut
      // 
      this.pbClockOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.pbClockOut.Image = ((System.Drawing.Image)(resources.GetObject("pbClockOut.Image")));
      this.pbClockOut.Location = new System.Drawing.Point(321, 121);
      this.pbClockOut.Name = "pbClockOut";
      this.pbClockOut.Size = new System.Drawing.Size(48, 48);
      this.pbClockOut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbClockOut.Click += new System.EventHandler(this.pbClockOut_Click);
      // 
      // lblClockInOutInstructions
      // 
      this.lblClockInOutInstructions.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblClockInOutInstructions.Location = new System.Drawing.Point(0, 28);
      this.lblClockInOutInstructions.Name = "lblClockInOutInstructions";
      this.lblClockInOutInstructions.Size = new System.Drawing.Size(402, 94);
      this.lblClockInOutInstructions.Text = "You should clock in the first time you get in your van each day, and clock out whe" +
          "n you get home.";
      // 
      // lblClockInOutTitle
      // 
      this.lblClockInOutTitle.BackColor = System.Drawing.Color.LightSkyBlue;
      this.lblClockInOutTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblClockInOutTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.lblClockInOutTitle.ForeColor = System.Drawing.SystemColors.AppWorkspace;
      this.lblClockInOutTitle.Location = new System.Drawing.Point(0, 0);
      this.lblClockInOutTitle.Name = "lblClockInOutTitle";
      this.lblClockInOutTitle.Size = new System.Drawing.Size(402, 28);
      this.lblClockInOutTitle.Text = "Clock In / Out";
      // 
      // pnlPauseResume
      // 
      this.pnlPauseResume.Controls.Add(this.cboNonOpReason);
      this.pnlPauseResume.Controls.Add(this.lblResume);
      this.pnlPauseResume.Controls.Add(this.lblPause);
      this.pnlPauseResume.Controls.Add(this.pbPause);
      this.pnlPauseResume.Controls.Add(this.pbResume);
      this.pnlPauseResume.Controls.Add(this.lblNonOperationalInstructions);
      this.pnlPauseResume.Controls.Add(this.lblNonOperationalTitle);
      this.pnlPauseResume.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlPauseResume.Location = new System.Drawing.Point(0, 235);
      this.pnlPauseResume.Name = "pnlPauseResume";
      this.pnlPauseResume.Size = new System.Drawing.Size(402, 207);
      // 
      // cboNonOpReason
      // 
      this.cboNonOpReason.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.cboNonOpReason.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
      this.cboNonOpReason.Items.Add("Please Select...");
      this.cboNonOpReason.Items.Add("Break");
      this.cboNonOpReason.Items.Add("Loading");
      this.cboNonOpReason.Items.Add("Lunch");
      this.cboNonOpReason.Items.Add("Personal Appt");
      this.cboNonOpReason.Items.Add("Stock Count");
      this.cboNonOpReason.Items.Add("Other");
      this.cboNonOpReason.Location = new System.Drawing.Point(111, 125);
      this.cboNonOpReason.Name = "cboNonOpReason";
      this.cboNonOpReason.Size = new System.Drawing.Size(172, 51);
      this.cboNonOpReason.TabIndex = 6;
      // 
      // lblResume
      // 
      this.lblResume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.lblResume.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.lblResume.Location = new System.Drawing.Point(301, 172);
      this.lblResume.Name = "lblResume";
      this.lblResume.Size = new System.Drawing.Size(88, 32);
      this.lblResume.Text = "Resume";
      // 
      // lblPause
      // 
      this.lblPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.lblPause.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.lblPause.Location = new System.Drawing.Point(14, 172);
      this.lblPause.Name = "lblPause";
      this.lblPause.Size = new System.Drawing.Size(69, 32);
      this.lblPause.Text = "Pause";
      // 
      // pbPause
      // 
      this.pbPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.pbPause.Image = ((System.Drawing.Image)(resources.GetObject("pbPause.Image")));
      this.pbPause.Location = new System.Drawing.Point(24, 121);
      this.pbPause.Name = "pbPause";
      this.pbPause.Size = new System.Drawing.Size(48, 48);
      this.pbPause.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbPause.Click += new System.EventHandler(this.pbPause_Click);
      // 
      // pbResume
      // 
      this.pbResume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.pbResume.Image = ((System.Drawing.Image)(resources.GetObject("pbResume.Image")));
      this.pbResume.Location = new System.Drawing.Point(321, 121);
      this.pbResume.Name = "pbResume";
      this.pbResume.Size = new System.Drawing.Size(48, 48);
      this.pbResume.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbResume.Click += new System.EventHandler(this.pbResume_Click);
      // 
      // lblNonOperationalInstructions
      // 
      this.lblNonOperationalInstructions.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblNonOperationalInstructions.Location = new System.Drawing.Point(0, 28);
      this.lblNonOperationalInstructions.Name = "lblNonOperationalInstructions";
      this.lblNonOperationalInstructions.Size = new System.Drawing.Size(402, 94);
      this.lblNonOperationalInstructions.Text = "If you are taking time out from work, such as lunch, pause / resume the clock.";
      // 
      // lblNonOperationalTitle
      // 
      this.lblNonOperationalTitle.BackColor = System.Drawing.Color.LightSkyBlue;
      this.lblNonOperationalTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblNonOperationalTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.lblNonOperationalTitle.ForeColor = System.Drawing.SystemColors.AppWorkspace;
      this.lblNonOperationalTitle.Location = new System.Drawing.Point(0, 0);
      this.lblNonOperationalTitle.Name = "lblNonOperationalTitle";
      this.lblNonOperationalTitle.Size = new System.Drawing.Size(402, 28);
      this.lblNonOperationalTitle.Text = "Non Operational";
      // 
      // pnlHistory
      // 
      this.pnlHistory.Controls.Add(this.pnlHistoryList);
      this.pnlHistory.Controls.Add(this.lblHistoryTitle);
      this.pnlHistory.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlHistory.Location = new System.Drawing.Point(0, 442);
      this.pnlHistory.Name = "pnlHistory";
      this.pnlHistory.Size = new System.Drawing.Size(402, 177);
      // 
      // pnlHistoryList
      // 
      this.pnlHistoryList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlHistoryList.Location = new System.Drawing.Point(0, 32);
      this.pnlHistoryList.Name = "pnlHistoryList";
      this.pnlHistoryList.Size = new System.Drawing.Size(402, 145);
      // 
      // lblHistoryTitle
      // 
      this.lblHistoryTitle.BackColor = System.Drawing.Color.LightSkyBlue;
      this.lblHistoryTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblHistoryTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.lblHistoryTitle.ForeColor = System.Drawing.SystemColors.AppWorkspace;
      this.lblHistoryTitle.Location = new System.Drawing.Point(0, 0);
      this.lblHistoryTitle.Name = "lblHistoryTitle";
      this.lblHistoryTitle.Size = new System.Drawing.Size(402, 32);
      this.lblHistoryTitle.Text = "History";
      // 
      // TimeManagement
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Controls.Add(this.pnlHistory);
      this.Controls.Add(this.pnlPauseResume);
      this.Controls.Add(this.pnlClockInClockOut);
      this.Controls.Add(this.lblTitle);
      this.Name = "TimeManagement";
      this.Size = new System.Drawing.Size(402, 638);
      this.pnlClockInClockOut.ResumeLayout(false);
      this.pnlPauseResume.ResumeLayout(false);
      this.pnlHistory.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Label lblTitle;
    private System.Windows.Forms.Panel pnlClockInClockOut;
    private System.Windows.Forms.Label lblClockInOutInstructions;
    private System.Windows.Forms.PictureBox pbClockIn;
    private System.Windows.Forms.PictureBox pbClockOut;
    private System.Windows.Forms.Label lblClockOut;
    private System.Windows.Forms.Label lblClockIn;
    private System.Windows.Forms.Label lblClockInOutTitle;
    private System.Windows.Forms.Panel pnlPauseResume;
    private System.Windows.Forms.Label lblResume;
    private System.Windows.Forms.Label lblPause;
    private System.Windows.Forms.PictureBox pbPause;
    private System.Windows.Forms.PictureBox pbResume;
    private System.Windows.Forms.Label lblNonOperationalInstructions;
    private System.Windows.Forms.Label lblNonOperationalTitle;
    private System.Windows.Forms.Panel pnlHistory;
    private System.Windows.Forms.Label lblHistoryTitle;
    private System.Windows.Forms.ComboBox cboNonOpReason;
    private System.Windows.Forms.Panel pnlHistoryList;
  }
}
