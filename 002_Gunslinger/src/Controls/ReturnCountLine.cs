/*
 * One line of a return count: the stock code and description, and a box for the amount counted.
 * Each change of the box that reads as a number is handed back through the UpdateItem delegate
 * given to the constructor, with the line's stock id.
 */
using System.Windows.Forms;
using Gunslinger.Vector;

namespace Gunslinger.Controls
{
	public class ReturnCountLine : UserControl
	{
		public delegate void UpdateItem(int stockId, int amount);

		private System.ComponentModel.IContainer components = null;
		private Label lblCode;
		private Label lblDescription;
		private TextBox txtCount;
		/// <summary>
		/// Called on every edit that parses, so it must be non-null.
		/// </summary>
		private readonly UpdateItem _update;
		private int _stockId;

		public ReturnCountLine(UpdateItem update)
		{
			InitializeComponent();
			_update = update;
		}

		public void LoadLine(StockDto stock)
		{
			_stockId = stock.StockId;
			lblCode.Text = stock.StockCode;
			lblDescription.Text = stock.Description;
			// TextChanged is already wired, so this assignment reports the requested quantity
			// through _update straight away.
			txtCount.Text = stock.RequestedQuantity.ToString();
		}

		/// <summary>
		/// int.Parse throws on empty, non-numeric or overflowing text. Those edits are dropped, so
		/// the last amount that parsed stays reported. Negative amounts such as "-3" pass through.
		/// </summary>
		private void txtCount_TextChanged(object sender, System.EventArgs e)
		{
			int amount;
			try
			{
				amount = int.Parse(txtCount.Text);
			}
			catch
			{
				return;
			}
			_update(_stockId, amount);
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
			this.lblCode = new System.Windows.Forms.Label();
			this.lblDescription = new System.Windows.Forms.Label();
			this.txtCount = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// lblCode
			// 
			this.lblCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblCode.Location = new System.Drawing.Point(2, 0);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(170, 16);
			this.lblCode.Text = "Code";
			// 
			// lblDescription
			// 
			this.lblDescription.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblDescription.Location = new System.Drawing.Point(2, 16);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(170, 15);
			this.lblDescription.Text = "Description";
			// 
			// txtCount
			// 
			this.txtCount.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.txtCount.Location = new System.Drawing.Point(176, 4);
			this.txtCount.Name = "txtCount";
			this.txtCount.Size = new System.Drawing.Size(60, 23);
			this.txtCount.TabIndex = 0;
			this.txtCount.TextChanged += new System.EventHandler(this.txtCount_TextChanged);
			// 
			// ReturnCountLine
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.txtCount);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.lblCode);
			this.Name = "ReturnCountLine";
			this.Size = new System.Drawing.Size(240, 32);
			this.ResumeLayout(false);
		}
	}
}
