/*
 * Looks up a scanned or typed stock code and lists its locations as RackLine rows in a panel that
 * scrolls. Activate resets the view, routes inputBox's button and the barcode callback to
 * StockCheck, and pushes Deactivate onto Gun's back-menu stack. Deactivate pops that entry and
 * disables the scanner. StockCheck resolves the code through Gun.Scan and, for a StockDto array,
 * loads the first item's locations. The scroll bar moves pnlStockFound's Top so rows slide under
 * pnlInfo.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Gunslinger.Vector;

namespace Gunslinger.Controls
{
	/// <summary>
	/// UserControl for looking up stock on the PDA
	/// </summary>
	public class StockFind : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.VScrollBar vScrollBar;
		private System.Windows.Forms.Panel pnlStockFound;
		private System.Windows.Forms.Panel pnlInfo;
		private System.Windows.Forms.Label lblHeading;
		private System.Windows.Forms.PictureBox pbStockcon;
		private System.Windows.Forms.PictureBox pbHeader;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label lblStkDesc;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Hidden until the stock icon is clicked; its button runs btnSubmitClick.
		/// </summary>
		private ManualInput inputBox;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockFind));
			this.vScrollBar = new System.Windows.Forms.VScrollBar();
			this.pnlStockFound = new System.Windows.Forms.Panel();
			this.pnlInfo = new System.Windows.Forms.Panel();
			this.inputBox = new Gunslinger.Controls.ManualInput();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblStkDesc = new System.Windows.Forms.Label();
			this.pbStockcon = new System.Windows.Forms.PictureBox();
			this.lblHeading = new System.Windows.Forms.Label();
			this.pbHeader = new System.Windows.Forms.PictureBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.pnlInfo.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// vScrollBar
			// 
			this.vScrollBar.LargeChange = 1;
			this.vScrollBar.Location = new System.Drawing.Point(223, 82);
			this.vScrollBar.Maximum = 0;
			this.vScrollBar.Name = "vScrollBar";
			this.vScrollBar.Size = new System.Drawing.Size(18, 133);
			this.vScrollBar.TabIndex = 9;
			this.vScrollBar.ValueChanged += new System.EventHandler(this.vScrollBar_ValueChanged);
			// 
			// pnlStockFound
			// 
			this.pnlStockFound.Location = new System.Drawing.Point(0, 82);
			this.pnlStockFound.Name = "pnlStockFound";
			this.pnlStockFound.Size = new System.Drawing.Size(223, 134);
			// 
			// pnlInfo
			// 
			this.pnlInfo.Controls.Add(this.inputBox);
			this.pnlInfo.Controls.Add(this.panel1);
			this.pnlInfo.Controls.Add(this.lblStkDesc);
			this.pnlInfo.Controls.Add(this.pbStockcon);
			this.pnlInfo.Location = new System.Drawing.Point(0, 28);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.Size = new System.Drawing.Size(240, 55);
			// 
			// inputBox
			// 
			this.inputBox.Location = new System.Drawing.Point(32, 0);
			this.inputBox.Name = "inputBox";
			this.inputBox.Size = new System.Drawing.Size(208, 32);
			this.inputBox.TabIndex = 4;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Black;
			this.panel1.Location = new System.Drawing.Point(0, 54);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(240, 2);
			// 
			// lblStkDesc
			// 
			this.lblStkDesc.BackColor = System.Drawing.Color.Transparent;
			this.lblStkDesc.Location = new System.Drawing.Point(33, 36);
			this.lblStkDesc.Name = "lblStkDesc";
			this.lblStkDesc.Size = new System.Drawing.Size(190, 17);
			// 
			// pbStockcon
			// 
			this.pbStockcon.Image = ((System.Drawing.Image)(resources.GetObject("pbStockcon.Image")));
			this.pbStockcon.Location = new System.Drawing.Point(0, 1);
			this.pbStockcon.Name = "pbStockcon";
			this.pbStockcon.Size = new System.Drawing.Size(32, 32);
			this.pbStockcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbStockcon.Click += new System.EventHandler(this.pbStockcon_Click);
			// 
			// lblHeading
			// 
			this.lblHeading.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.lblHeading.Location = new System.Drawing.Point(36, 5);
			this.lblHeading.Name = "lblHeading";
			this.lblHeading.Size = new System.Drawing.Size(158, 20);
			this.lblHeading.Text = "Stock Locator";
			// 
			// pbHeader
			// 
			this.pbHeader.Image = ((System.Drawing.Image)(resources.GetObject("pbHeader.Image")));
			this.pbHeader.Location = new System.Drawing.Point(3, 3);
			this.pbHeader.Name = "pbHeader";
			this.pbHeader.Size = new System.Drawing.Size(24, 24);
			this.pbHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.LightGray;
			this.panel3.Controls.Add(this.pbHeader);
			this.panel3.Controls.Add(this.lblHeading);
			this.panel3.Location = new System.Drawing.Point(-3, -1);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(243, 30);
			// 
			// StockFind
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.LightGray;
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.pnlInfo);
			this.Controls.Add(this.pnlStockFound);
			this.Controls.Add(this.vScrollBar);
			this.Name = "StockFind";
			this.Size = new System.Drawing.Size(240, 216);
			this.pnlInfo.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		public void Activate()
		{
			this.Show();
			this.Reset();
			this.BringToFront();
			this.inputBox.ClearControl();
			this.inputBox.Visible = false;
			this.inputBox.btnClickCallback = new ManualInput.BtnClickCallBack(this.btnSubmitClick);
			this.pnlStockFound.Controls.Clear();
			Gun.PushBackMenuCallback(new Gun.BackMenuDelegate(this.Deactivate));
			Gun.BarcodeScannedCallback = new Gun.BarcodeScannedDelegate(this.BarcodeScanned);
			try
			{
				// Turning the scanner off and then on again arms it for this screen; exceptions
				// are swallowed so activation still completes.
				Gun.DisableBarcodeScanner();
				Gun.EnableBarcodeScanner();
			}
			catch (Exception)
			{
			}
		}
		private void BarcodeScanned(string barcode)
		{
			this.StockCheck(barcode);
		}
		private void StockCheck(string s)
		{
			// Null means the code is not stock; a result that is not a StockDto array leaves the
			// view unchanged.
			object item = Gun.Scan(s);
			if (item == null)
			{
				MessageBox.Show("Not a valid Stock Code", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				this.Reset();
				return;
			}
			StockDto[] array = item as StockDto[];
			if (array != null)
			{
				// Only the first element's description and id are used.
				this.lblStkDesc.Text = array[0].Description;
				this.LoadStock(array[0].StockId);
			}
		}
		private void btnSubmitClick()
		{
			this.StockCheck(this.inputBox.TextBoxText);
		}
		private void Reset()
		{
			this.inputBox.ClearControl();
			Gun.DisposeControls(this.pnlStockFound);
			this.vScrollBar.Enabled = false;
			this.vScrollBar.Value = 0;
			// Puts the panel back directly below pnlInfo, matching scroll value 0.
			this.pnlStockFound.Top = this.pnlInfo.Bottom;
			this.lblStkDesc.Text = "";
		}
		private void LoadStock(int stockId)
		{
			Gun.Working("Loading");
			int num = 0;
			int num2 = 0;
			LocationDto[] stockLocation = Server.GetStockLocation(stockId, 0);
			Gun.DisposeControls(this.pnlStockFound);
			LocationDto[] array = stockLocation;
			for (int i = 0; i < array.Length; i++)
			{
				LocationDto location = array[i];
				RackLine rackLine = new RackLine();
				rackLine.LoadLocation(location, 0);
				rackLine.Top = num;
				rackLine.Width = 150;
				this.pnlStockFound.Controls.Add(rackLine);
				num += rackLine.Height;
				rackLine.LoadLocation(location, 0);
				num2++;
			}
			this.vScrollBar.Value = 0;
			// More than four locations turns on scrolling, with the panel at least as tall as the
			// visible area below pnlInfo.
			if (stockLocation.Length > 4)
			{
				this.pnlStockFound.Height = Math.Max(num, this.Height - this.pnlInfo.Bottom);
				this.pResizeScrollBar();
				this.vScrollBar.Enabled = true;
			}
			else
			{
				this.vScrollBar.Enabled = false;
				this.pnlStockFound.Top = this.pnlInfo.Bottom;
			}
			Gun.Finished();
		}
		private void Deactivate()
		{
			this.Hide();
			this.SendToBack();
			Gun.DisableBarcodeScanner();
			Gun.PopBackMenuCallback();
		}
		public StockFind()
		{
			this.InitializeComponent();
		}

		private void vScrollBar_ValueChanged(object sender, EventArgs e)
		{
			// A value of 30 puts the panel's top 30 pixels above pnlInfo.Bottom.
			this.pnlStockFound.Top = -this.vScrollBar.Value + this.pnlInfo.Bottom;
		}

		/// <summary>
		/// The highest value a user can reach is Maximum - LargeChange + 1, and that equals the
		/// overflow. With Height 216, pnlInfo.Bottom 83 and panel height 200, the overflow is 67,
		/// LargeChange is 68 and Maximum is 134, so the reachable range is 0 to 67.
		/// </summary>
		private void pResizeScrollBar()
		{
			this.vScrollBar.Height = this.Height - this.pnlInfo.Bottom;
			this.vScrollBar.Maximum = this.pnlStockFound.Height - (this.Height - this.pnlInfo.Bottom);
			this.vScrollBar.LargeChange = this.vScrollBar.Maximum / 1 + 1;
			this.vScrollBar.Maximum = this.vScrollBar.LargeChange * 2 - 2;
			this.pnlStockFound.Top = -this.vScrollBar.Value + this.pnlInfo.Bottom;
		}

		private void pbStockcon_Click(object sender, EventArgs e)
		{
			// Each click toggles the input box's visibility, and focus is set in both cases.
			if (!this.inputBox.Visible)
			{
				this.inputBox.Visible = true;
				this.inputBox.SetFocus();
				return;
			}
			this.inputBox.Visible = false;
			this.inputBox.SetFocus();
		}
	}
}
