/*
 * The function menu shown once a warehouse is chosen: one button for each job screen. Each button
 * activates its screen through Gun, and the screen pushes its own back menu callback, so Back
 * returns here; Back on this menu returns to the warehouse choice.
 */
using System;
using System.Windows.Forms;

namespace Gunslinger.Controls
{
	public class FunctionList : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private Label lblHeading;
		private Button btnPicks;
		private Button btnCollections;
		private Button btnBookings;
		private Button btnReturns;
		private Button btnReturnCounts;
		private Button btnMovement;
		private Button btnFind;
		private Button btnCheck;
		private Button btnAddStock;

		public FunctionList()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Pushes Deactivate, so Back hides this menu and pops that entry again. Each Activate must
		/// be matched by exactly one Deactivate, or the back stack falls out of step.
		/// </summary>
		public void Activate()
		{
			Gun.PushBackMenuCallback(Deactivate);
			BringToFront();
			Show();
		}

		public void Deactivate()
		{
			Gun.PopBackMenuCallback();
			SendToBack();
			Hide();
		}

		/// <summary>
		/// The job buttons leave this menu shown underneath with its Deactivate still on the back
		/// stack. The opened screen covers it rather than replacing it.
		/// </summary>
		private void btnPicks_Click(object sender, EventArgs e)
		{
			Gun.ActivityList.Activate(ActivityType.Pick);
		}

		private void btnCollections_Click(object sender, EventArgs e)
		{
			Gun.ActivityList.Activate(ActivityType.Collect);
		}

		private void btnBookings_Click(object sender, EventArgs e)
		{
			Gun.ActivityList.Activate(ActivityType.Booking);
		}

		private void btnReturns_Click(object sender, EventArgs e)
		{
			Gun.ActivityList.Activate(ActivityType.Return);
		}

		private void btnReturnCounts_Click(object sender, EventArgs e)
		{
			Gun.ActivityList.Activate(ActivityType.ReturnCount);
		}

		private void btnMovement_Click(object sender, EventArgs e)
		{
			Gun.StockMovement.Activate();
		}

		private void btnFind_Click(object sender, EventArgs e)
		{
			Gun.StockFind.Activate();
		}

		private void btnCheck_Click(object sender, EventArgs e)
		{
			// Stock Check and Add Stock open the same LocationBalance screen, told apart only by
			// the string passed here.
			Gun.LocationBalance.Activate("StockCheck");
		}

		private void btnAddStock_Click(object sender, EventArgs e)
		{
			Gun.LocationBalance.Activate("AddStock");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out two columns of 114-pixel buttons at x 4 and 122, with rows 38 pixels apart from
		/// y 26. TabIndex runs left to right, then down.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblHeading = new System.Windows.Forms.Label();
			this.btnPicks = new System.Windows.Forms.Button();
			this.btnCollections = new System.Windows.Forms.Button();
			this.btnBookings = new System.Windows.Forms.Button();
			this.btnReturns = new System.Windows.Forms.Button();
			this.btnReturnCounts = new System.Windows.Forms.Button();
			this.btnMovement = new System.Windows.Forms.Button();
			this.btnFind = new System.Windows.Forms.Button();
			this.btnCheck = new System.Windows.Forms.Button();
			this.btnAddStock = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblHeading
			// 
			this.lblHeading.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.lblHeading.Location = new System.Drawing.Point(2, 2);
			this.lblHeading.Name = "lblHeading";
			this.lblHeading.Size = new System.Drawing.Size(200, 20);
			this.lblHeading.Text = "Functions";
			// 
			// btnPicks
			// 
			this.btnPicks.Location = new System.Drawing.Point(4, 26);
			this.btnPicks.Name = "btnPicks";
			this.btnPicks.Size = new System.Drawing.Size(114, 34);
			this.btnPicks.TabIndex = 0;
			this.btnPicks.Text = "Picks";
			this.btnPicks.Click += new System.EventHandler(this.btnPicks_Click);
			// 
			// btnCollections
			// 
			this.btnCollections.Location = new System.Drawing.Point(122, 26);
			this.btnCollections.Name = "btnCollections";
			this.btnCollections.Size = new System.Drawing.Size(114, 34);
			this.btnCollections.TabIndex = 1;
			this.btnCollections.Text = "Collections";
			this.btnCollections.Click += new System.EventHandler(this.btnCollections_Click);
			// 
			// btnBookings
			// 
			this.btnBookings.Location = new System.Drawing.Point(4, 64);
			this.btnBookings.Name = "btnBookings";
			this.btnBookings.Size = new System.Drawing.Size(114, 34);
			this.btnBookings.TabIndex = 2;
			this.btnBookings.Text = "Book In";
			this.btnBookings.Click += new System.EventHandler(this.btnBookings_Click);
			// 
			// btnReturns
			// 
			this.btnReturns.Location = new System.Drawing.Point(122, 64);
			this.btnReturns.Name = "btnReturns";
			this.btnReturns.Size = new System.Drawing.Size(114, 34);
			this.btnReturns.TabIndex = 3;
			this.btnReturns.Text = "Van Returns";
			this.btnReturns.Click += new System.EventHandler(this.btnReturns_Click);
			// 
			// btnReturnCounts
			// 
			this.btnReturnCounts.Location = new System.Drawing.Point(4, 102);
			this.btnReturnCounts.Name = "btnReturnCounts";
			this.btnReturnCounts.Size = new System.Drawing.Size(114, 34);
			this.btnReturnCounts.TabIndex = 4;
			this.btnReturnCounts.Text = "Return Counts";
			this.btnReturnCounts.Click += new System.EventHandler(this.btnReturnCounts_Click);
			// 
			// btnMovement
			// 
			this.btnMovement.Location = new System.Drawing.Point(122, 102);
			this.btnMovement.Name = "btnMovement";
			this.btnMovement.Size = new System.Drawing.Size(114, 34);
			this.btnMovement.TabIndex = 5;
			this.btnMovement.Text = "Move Stock";
			this.btnMovement.Click += new System.EventHandler(this.btnMovement_Click);
			// 
			// btnFind
			// 
			this.btnFind.Location = new System.Drawing.Point(4, 140);
			this.btnFind.Name = "btnFind";
			this.btnFind.Size = new System.Drawing.Size(114, 34);
			this.btnFind.TabIndex = 6;
			this.btnFind.Text = "Find Stock";
			this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
			// 
			// btnCheck
			// 
			this.btnCheck.Location = new System.Drawing.Point(122, 140);
			this.btnCheck.Name = "btnCheck";
			this.btnCheck.Size = new System.Drawing.Size(114, 34);
			this.btnCheck.TabIndex = 7;
			this.btnCheck.Text = "Stock Check";
			this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
			// 
			// btnAddStock
			// 
			this.btnAddStock.Location = new System.Drawing.Point(4, 178);
			this.btnAddStock.Name = "btnAddStock";
			this.btnAddStock.Size = new System.Drawing.Size(114, 34);
			this.btnAddStock.TabIndex = 8;
			this.btnAddStock.Text = "Add Stock";
			this.btnAddStock.Click += new System.EventHandler(this.btnAddStock_Click);
			// 
			// FunctionList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.LightGray;
			this.Controls.Add(this.btnPicks);
			this.Controls.Add(this.btnCollections);
			this.Controls.Add(this.btnBookings);
			this.Controls.Add(this.btnReturns);
			this.Controls.Add(this.btnReturnCounts);
			this.Controls.Add(this.btnMovement);
			this.Controls.Add(this.btnFind);
			this.Controls.Add(this.btnCheck);
			this.Controls.Add(this.btnAddStock);
			this.Controls.Add(this.lblHeading);
			this.Name = "FunctionList";
			this.Size = new System.Drawing.Size(240, 216);
			this.ResumeLayout(false);
		}
	}
}
