/*
 * Shows a return-count activity's stock items five lines per page, takes the counted amounts, and
 * then submits the count or releases the pick through Server calls. LoadActivity claims the
 * activity with status 9, fetches its stock into _stockItems, works out the page count and draws
 * the first page; the arrow images change _page and redraw. Each ReturnCountLine reports edits
 * back through UpdateItem into the shared _stockItems array, which btnSubmit_Click sends as a
 * whole. Activate shows the control and disables the back menu. Deactivate re-enables the menus,
 * clears the lines and reloads the activity list.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Gunslinger.Vector;

namespace Gunslinger.Controls
{
	/// <summary>
	/// UserControl for Return Counts
	/// </summary>
	public class ReturnCount : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.PictureBox pbRightFfirst;
		private System.Windows.Forms.PictureBox pbLeftFfFirst;
		private System.Windows.Forms.PictureBox pbRightFf;
		private System.Windows.Forms.PictureBox pbLeftFf;
		private System.Windows.Forms.PictureBox pbLast;
		private System.Windows.Forms.PictureBox pbFirst;
		private System.Windows.Forms.PictureBox pbRight;
		private System.Windows.Forms.PictureBox pbLeft;
		private System.Windows.Forms.Label lblPage;
		private System.Windows.Forms.Label lblHeading;
		private System.Windows.Forms.PictureBox pbPicks;
		private System.Windows.Forms.Panel pnlList;
		private System.Windows.Forms.Button btnSubmit;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Zero-based index of the page on screen; PopulateLines starts reading at _page * 5.
		/// </summary>
		private int _page;
		/// <summary>
		/// Page count, never below 1; pbRight_Click stops once _page reaches _last - 1.
		/// </summary>
		private int _last;
		public ReturnCount.PickListDelegate CallBack;
		/// <summary>
		/// Rows of the loaded activity; UpdateItem edits them in place and btnSubmit_Click sends
		/// the whole array.
		/// </summary>
		private StockDto[] _stockItems;
		private PickDto _returnActivity;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReturnCount));
			this.pbRightFfirst = new System.Windows.Forms.PictureBox();
			this.pbLeftFfFirst = new System.Windows.Forms.PictureBox();
			this.pbRightFf = new System.Windows.Forms.PictureBox();
			this.pbLeftFf = new System.Windows.Forms.PictureBox();
			this.pbLast = new System.Windows.Forms.PictureBox();
			this.pbFirst = new System.Windows.Forms.PictureBox();
			this.pbRight = new System.Windows.Forms.PictureBox();
			this.pbLeft = new System.Windows.Forms.PictureBox();
			this.lblPage = new System.Windows.Forms.Label();
			this.lblHeading = new System.Windows.Forms.Label();
			this.pbPicks = new System.Windows.Forms.PictureBox();
			this.pnlList = new System.Windows.Forms.Panel();
			this.btnSubmit = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// pbRightFfirst
			// 
			this.pbRightFfirst.Image = ((System.Drawing.Image)(resources.GetObject("pbRightFfirst.Image")));
			this.pbRightFfirst.Location = new System.Drawing.Point(216, 192);
			this.pbRightFfirst.Name = "pbRightFfirst";
			this.pbRightFfirst.Size = new System.Drawing.Size(24, 24);
			this.pbRightFfirst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pbLeftFfFirst
			// 
			this.pbLeftFfFirst.Image = ((System.Drawing.Image)(resources.GetObject("pbLeftFfFirst.Image")));
			this.pbLeftFfFirst.Location = new System.Drawing.Point(99, 191);
			this.pbLeftFfFirst.Name = "pbLeftFfFirst";
			this.pbLeftFfFirst.Size = new System.Drawing.Size(24, 24);
			this.pbLeftFfFirst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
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
			// pbLeftFf
			// 
			this.pbLeftFf.Image = ((System.Drawing.Image)(resources.GetObject("pbLeftFf.Image")));
			this.pbLeftFf.Location = new System.Drawing.Point(99, 193);
			this.pbLeftFf.Name = "pbLeftFf";
			this.pbLeftFf.Size = new System.Drawing.Size(24, 24);
			this.pbLeftFf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbLeftFf.Click += new System.EventHandler(this.pbLeftFf_Click);
			// 
			// pbLast
			// 
			this.pbLast.Image = ((System.Drawing.Image)(resources.GetObject("pbLast.Image")));
			this.pbLast.Location = new System.Drawing.Point(190, 192);
			this.pbLast.Name = "pbLast";
			this.pbLast.Size = new System.Drawing.Size(24, 24);
			this.pbLast.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pbFirst
			// 
			this.pbFirst.Image = ((System.Drawing.Image)(resources.GetObject("pbFirst.Image")));
			this.pbFirst.Location = new System.Drawing.Point(125, 192);
			this.pbFirst.Name = "pbFirst";
			this.pbFirst.Size = new System.Drawing.Size(24, 24);
			this.pbFirst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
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
			// pbLeft
			// 
			this.pbLeft.Image = ((System.Drawing.Image)(resources.GetObject("pbLeft.Image")));
			this.pbLeft.Location = new System.Drawing.Point(125, 193);
			this.pbLeft.Name = "pbLeft";
			this.pbLeft.Size = new System.Drawing.Size(24, 24);
			this.pbLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbLeft.Click += new System.EventHandler(this.pbLeft_Click);
			// 
			// lblPage
			// 
			this.lblPage.Location = new System.Drawing.Point(149, 197);
			this.lblPage.Name = "lblPage";
			this.lblPage.Size = new System.Drawing.Size(40, 16);
			this.lblPage.Text = "99/99";
			this.lblPage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblHeading
			// 
			this.lblHeading.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.lblHeading.Location = new System.Drawing.Point(28, 2);
			this.lblHeading.Name = "lblHeading";
			this.lblHeading.Size = new System.Drawing.Size(150, 20);
			this.lblHeading.Text = "Put in Amounts...";
			// 
			// pbPicks
			// 
			this.pbPicks.Image = ((System.Drawing.Image)(resources.GetObject("pbPicks.Image")));
			this.pbPicks.Location = new System.Drawing.Point(0, 0);
			this.pbPicks.Name = "pbPicks";
			this.pbPicks.Size = new System.Drawing.Size(24, 24);
			this.pbPicks.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pnlList
			// 
			this.pnlList.Location = new System.Drawing.Point(0, 25);
			this.pnlList.Name = "pnlList";
			this.pnlList.Size = new System.Drawing.Size(240, 163);
			// 
			// btnSubmit
			// 
			this.btnSubmit.Location = new System.Drawing.Point(0, 188);
			this.btnSubmit.Name = "btnSubmit";
			this.btnSubmit.Size = new System.Drawing.Size(93, 31);
			this.btnSubmit.TabIndex = 12;
			this.btnSubmit.Text = "Done";
			this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
			// 
			// ReturnCount
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.LightGray;
			this.Controls.Add(this.pbRightFfirst);
			this.Controls.Add(this.pbLeftFfFirst);
			this.Controls.Add(this.pbLast);
			this.Controls.Add(this.pbFirst);
			this.Controls.Add(this.btnSubmit);
			this.Controls.Add(this.pbRightFf);
			this.Controls.Add(this.pbLeftFf);
			this.Controls.Add(this.pbRight);
			this.Controls.Add(this.pbLeft);
			this.Controls.Add(this.lblPage);
			this.Controls.Add(this.lblHeading);
			this.Controls.Add(this.pbPicks);
			this.Controls.Add(this.pnlList);
			this.Name = "ReturnCount";
			this.Size = new System.Drawing.Size(240, 218);
			this.ResumeLayout(false);

		}
		#endregion

		public ReturnCount()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// The back menu stays disabled until Deactivate turns it back on.
		/// </summary>
		public void Activate(PickListDelegate callBack)
		{
			this.CallBack = callBack;
			this.Visible = true;
			this.Show();
			this.BringToFront();
			Gun.FinishedCallback.Invoke();
			Gun.BackMenu.Enabled = false;
		}
		public void LoadActivity(PickDto activity)
		{
			Gun.Working("Loading Items");
			this._returnActivity = activity;
			Gun.MainMenu.Enabled = false;

			// A negative result is taken to mean the pick was already started or completed, so no
			// stock is loaded and the control closes.
			int num = Server.SetReturnCountStatus(this._returnActivity.ActivityId, Gun.UserId, 9);
			if (num < 0)
			{
				MessageBox.Show("This pick has already been started or completed", "Too Late", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				this.Deactivate();
				Gun.FinishedCallback.Invoke();
				return;
			}
			this._stockItems = Server.GetReturnCountStock(activity.ActivityId);
			this._page = 0;
			// Ceiling of Length / 5 with a floor of 1: 12 items give (12 + 4) / 5 = 3 pages, and 0
			// items give 1 page, so the label reads 1/1.
			this._last = Math.Max(1, (this._stockItems.Length + 4) / 5);
			this.PopulateLines();
			// With more than one page, the four picture boxes that have no click handlers are
			// hidden, leaving the clickable arrows at those spots.
			if (_last > 1)
			{
				pbFirst.Visible = false;
				pbLast.Visible = false;
				pbLeftFfFirst.Visible = false;
				pbRightFfirst.Visible = false;
			}
			Gun.FinishedCallback.Invoke();
		}
		public void PopulateLines()
		{
			this.ClearControls();
			// Index of the first item on this page, e.g. page 2 starts at item 10.
			int num = this._page * 5;
			int num2 = 0;
			for (int i = 0; i < 5; i++)
			{
				// Once the index reaches the array end, the remaining passes add nothing, so the
				// last page can show fewer than five lines.
				if (num != this._stockItems.Length)
				{
					ReturnCountLine returnCountLine;
					// UpdateItem is passed in so that amounts typed on a line land in _stockItems.
					ReturnCountLine returnCountLine2 = new ReturnCountLine(new ReturnCountLine.UpdateItem(this.UpdateItem));
					returnCountLine2.Top = num2;
					returnCountLine = returnCountLine2;
					// Lines stack down pnlList by adding up their heights.
					num2 += returnCountLine.Height;
					returnCountLine.LoadLine(this._stockItems[num]);
					this.pnlList.Controls.Add(returnCountLine);
					num++;
				}
			}
			this.lblPage.Text = string.Format("{0}/{1}", this._page + 1, this._last);
		}
		public void SetDefaultCounts()
		{
			StockDto[] stockItems = this._stockItems;
			for (int i = 0; i < stockItems.Length; i++)
			{
				StockDto stockDto = stockItems[i];
				stockDto.Processed = stockDto.Needed;
			}
		}
		private void btnSubmit_Click(object sender, EventArgs e)
		{
			// Yes submits the counts, No releases the pick with status 7, and Cancel reloads the
			// activity.
			DialogResult dialogResult = MessageBox.Show("Are you sure you want to return this count?", "Confirm", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (dialogResult == DialogResult.Yes)
			{
				Gun.Working("Please wait...");
				// The control is deactivated whichever result comes back; only the message
				// differs.
				bool flag = Server.ProcessReturnStockCount(this._stockItems, this._returnActivity.ActivityId, Gun.UserId, Gun.WarehouseId);
				if (flag)
				{
					Gun.FinishedCallback.Invoke();
					MessageBox.Show("Return Count Successfully Processed!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				}
				else
				{
					Gun.FinishedCallback.Invoke();
					MessageBox.Show("Return Count Unsuccessful this time. Please try again or Contact IT Support.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				}
				this.Deactivate();
			}
			if (dialogResult == DialogResult.No)
			{
				Gun.Working("Please wait...");
				if (Server.SetReturnCountStatus(this._returnActivity.ActivityId, Gun.UserId, 7) < 0)
				{
					Gun.FinishedCallback.Invoke();
					MessageBox.Show("Error updating pick status please contact IT Support.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				}
				this.Deactivate();
				Gun.FinishedCallback.Invoke();
			}
			if (dialogResult == DialogResult.Cancel)
			{
				Gun.Working("Please wait...");
				// LoadActivity claims again with status 9, replaces _stockItems with freshly
				// fetched rows and goes back to page 0.
				this.LoadActivity(this._returnActivity);
			}
		}
		private void Deactivate()
		{
			Gun.BackMenu.Enabled = true;
			this.SendToBack();
			this.Hide();
			this.ClearControls();
			Gun.MainMenu.Enabled = true;
			Gun.ActivityList.Reload();
		}
		private void ClearControls()
		{
			// PopulateLines calls this before adding a page's lines, and Deactivate calls it on
			// close.
			Gun.DisposeControls(this.pnlList);
		}
		private void pbLeft_Click(object sender, EventArgs e)
		{
			if (this._page == 0)
			{
				return;
			}
			this._page--;
			this.PopulateLines();
		}

		private void pbRight_Click(object sender, EventArgs e)
		{
			// Ends at the last page, e.g. with _last 3 a click on page index 2 returns.
			if (this._page + 1 == this._last)
			{
				return;
			}
			this._page++;
			this.PopulateLines();
		}

		private void pbRightFf_Click(object sender, EventArgs e)
		{
			// Jumps four pages only when _page + 5 <= _last: with _last 10, page 5 moves to 9,
			// while page 6 stays.
			if (this._page + 5 > this._last)
			{
				return;
			}
			this._page += 4;
			this.PopulateLines();
		}

		private void pbLeftFf_Click(object sender, EventArgs e)
		{
			// Page 4 moves to 0; pages 0 to 3 stay.
			if (this._page - 4 < 0)
			{
				return;
			}
			this._page -= 4;
			this.PopulateLines();
		}
		/// <summary>
		/// Sets RequestedQuantity on every item with this StockId; an unknown id changes nothing.
		/// </summary>
		public void UpdateItem(int stockId, int amount)
		{
			StockDto[] stockItems = this._stockItems;
			for (int i = 0; i < stockItems.Length; i++)
			{
				StockDto stockDto = stockItems[i];
				if (stockDto.StockId == stockId)
				{
					stockDto.RequestedQuantity = amount;
				}
			}
		}

		public delegate void PickListDelegate(bool complete, bool collect);
	}
}
