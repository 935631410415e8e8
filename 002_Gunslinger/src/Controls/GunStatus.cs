/*
 * Status bar that shows the last scan, key or tap, the queue length, the signal and the ping
 * state. Each indicator is a long image strip inside a smaller panel, and moving the image chooses
 * which frame is visible. The event setters restart timerReset, whose single tick after 2.5
 * seconds clears the text, the status frame and the pong icon.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Gunslinger.Vector;

namespace Gunslinger.Controls
{
	public class GunStatus : UserControl
	{
		private System.ComponentModel.IContainer components;
		private Label lblBarcode;
		private Panel pnlStatus;
		private PictureBox pbStatus;
		private Timer timerReset;
		private PictureBox pbMode;
		private Panel pnlLink;
		private PictureBox pbLink;
		private ComboBox cbEmulate;
		private PictureBox pbPing;
		private PictureBox pbPong;
		private Panel pnlSignal;
		private PictureBox pbSignal;

		public GunStatus()
		{
			InitializeComponent();
		}

		/// <summary>
		/// pbStatus holds four 24-pixel frames. Frame 0 is the idle state the timer restores, and
		/// barcode, key and tap use frames 1 to 3. Restarting the timer gives each event a full 2.5
		/// seconds.
		/// </summary>
		public string Barcode
		{
			set
			{
				timerReset.Enabled = false;
				lblBarcode.Text = value;
				pbStatus.Top = -pnlStatus.Height;
				timerReset.Enabled = true;
			}
		}
		public string KeyEntry
		{
			set
			{
				timerReset.Enabled = false;
				lblBarcode.Text = value;
				pbStatus.Top = -2 * pnlStatus.Height;
				timerReset.Enabled = true;
			}
		}

		public bool PingStatus
		{
			set
			{
				pbPing.Visible = !value;
				if(value)
				{
					timerReset.Enabled = false;
					pbPong.Visible = true;
					timerReset.Enabled = true;
				}
			}
		}
		public string ScreenTap
		{
			set
			{
				timerReset.Enabled = false;
				lblBarcode.Text = value;
				pbStatus.Top = -3 * pnlStatus.Height;
				timerReset.Enabled = true;
			}
		}

		public Int32 Signal
		{
			set
			{
				// Integer division gives six 20-pixel frames for values 0 to 100. For example, 50
				// gives 59/20 = 2, so Left is -40.
				int segment = (value + 9) / 20;
				pbSignal.Left = -(20 * segment);
			}
		}

		private void cbEmulate_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A "#" entry is ignored. After a code is sent, the box returns to index 0.
			if (cbEmulate.SelectedValue.ToString() == "#")
				return;

			Gun.BarcodeScanned(cbEmulate.SelectedValue.ToString());
			cbEmulate.SelectedIndex = 0;
		}

		private void timerReset_Tick(object sender, EventArgs e)
		{
			timerReset.Enabled = false;
			lblBarcode.Text = "";
			pbStatus.Top = 0;
			pbPong.Visible = false;
		}

		public void QueueLength(int count)
		{
			// Each frame covers two queued items, capped at frame 5. For example, 7 gives 3, so
			// Left is -60.
			pbLink.Left = -20*Math.Min(count/2, 5);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GunStatus));
			this.lblBarcode = new System.Windows.Forms.Label();
			this.pnlStatus = new System.Windows.Forms.Panel();
			this.pbStatus = new System.Windows.Forms.PictureBox();
			this.timerReset = new System.Windows.Forms.Timer();
			this.pbMode = new System.Windows.Forms.PictureBox();
			this.pnlLink = new System.Windows.Forms.Panel();
			this.pbLink = new System.Windows.Forms.PictureBox();
			this.cbEmulate = new System.Windows.Forms.ComboBox();
			this.pbPing = new System.Windows.Forms.PictureBox();
			this.pbPong = new System.Windows.Forms.PictureBox();
			this.pnlSignal = new System.Windows.Forms.Panel();
			this.pbSignal = new System.Windows.Forms.PictureBox();
			this.pnlStatus.SuspendLayout();
			this.pnlLink.SuspendLayout();
			this.pnlSignal.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblBarcode
			// 
			this.lblBarcode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblBarcode.Location = new System.Drawing.Point(106, 10);
			this.lblBarcode.Name = "lblBarcode";
			this.lblBarcode.Size = new System.Drawing.Size(100, 12);
			// 
			// pnlStatus
			// 
			this.pnlStatus.Controls.Add(this.pbStatus);
			this.pnlStatus.Location = new System.Drawing.Point(70, 4);
			this.pnlStatus.Name = "pnlStatus";
			this.pnlStatus.Size = new System.Drawing.Size(32, 24);
			// 
			// pbStatus
			// 
			this.pbStatus.Image = ((System.Drawing.Image)(resources.GetObject("pbStatus.Image")));
			this.pbStatus.Location = new System.Drawing.Point(0, 0);
			this.pbStatus.Name = "pbStatus";
			this.pbStatus.Size = new System.Drawing.Size(32, 96);
			this.pbStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// timerReset
			// 
			this.timerReset.Interval = 2500;
			this.timerReset.Tick += new System.EventHandler(this.timerReset_Tick);
			// 
			// pbMode
			// 
			this.pbMode.Image = ((System.Drawing.Image)(resources.GetObject("pbMode.Image")));
			this.pbMode.Location = new System.Drawing.Point(0, 4);
			this.pbMode.Name = "pbMode";
			this.pbMode.Size = new System.Drawing.Size(24, 24);
			this.pbMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pnlLink
			// 
			this.pnlLink.Controls.Add(this.pbLink);
			this.pnlLink.Location = new System.Drawing.Point(26, 3);
			this.pnlLink.Name = "pnlLink";
			this.pnlLink.Size = new System.Drawing.Size(20, 26);
			// 
			// pbLink
			// 
			this.pbLink.Image = ((System.Drawing.Image)(resources.GetObject("pbLink.Image")));
			this.pbLink.Location = new System.Drawing.Point(0, 0);
			this.pbLink.Name = "pbLink";
			this.pbLink.Size = new System.Drawing.Size(120, 26);
			this.pbLink.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// cbEmulate
			// 
			this.cbEmulate.Location = new System.Drawing.Point(106, 6);
			this.cbEmulate.Name = "cbEmulate";
			this.cbEmulate.Size = new System.Drawing.Size(100, 22);
			this.cbEmulate.TabIndex = 4;
			this.cbEmulate.Visible = false;
			this.cbEmulate.SelectedIndexChanged += new System.EventHandler(this.cbEmulate_SelectedIndexChanged);
			// 
			// pbPing
			// 
			this.pbPing.Image = ((System.Drawing.Image)(resources.GetObject("pbPing.Image")));
			this.pbPing.Location = new System.Drawing.Point(214, 4);
			this.pbPing.Name = "pbPing";
			this.pbPing.Size = new System.Drawing.Size(24, 24);
			this.pbPing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbPing.Visible = false;
			// 
			// pbPong
			// 
			this.pbPong.Image = ((System.Drawing.Image)(resources.GetObject("pbPong.Image")));
			this.pbPong.Location = new System.Drawing.Point(214, 4);
			this.pbPong.Name = "pbPong";
			this.pbPong.Size = new System.Drawing.Size(24, 24);
			this.pbPong.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbPong.Visible = false;
			// 
			// pnlSignal
			// 
			this.pnlSignal.BackColor = System.Drawing.Color.Black;
			this.pnlSignal.Controls.Add(this.pbSignal);
			this.pnlSignal.Location = new System.Drawing.Point(48, 3);
			this.pnlSignal.Name = "pnlSignal";
			this.pnlSignal.Size = new System.Drawing.Size(20, 26);
			// 
			// pbSignal
			// 
			this.pbSignal.Image = ((System.Drawing.Image)(resources.GetObject("pbSignal.Image")));
			this.pbSignal.Location = new System.Drawing.Point(0, 0);
			this.pbSignal.Name = "pbSignal";
			this.pbSignal.Size = new System.Drawing.Size(120, 26);
			this.pbSignal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// GunStatus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.DarkGray;
			this.Controls.Add(this.pnlSignal);
			this.Controls.Add(this.pbPong);
			this.Controls.Add(this.pbPing);
			this.Controls.Add(this.cbEmulate);
			this.Controls.Add(this.pnlLink);
			this.Controls.Add(this.pbMode);
			this.Controls.Add(this.pnlStatus);
			this.Controls.Add(this.lblBarcode);
			this.Name = "GunStatus";
			this.Size = new System.Drawing.Size(240, 32);
			this.pnlStatus.ResumeLayout(false);
			this.pnlLink.ResumeLayout(false);
			this.pnlSignal.ResumeLayout(false);
			this.ResumeLayout(false);
		}

	}
}
