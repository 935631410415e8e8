/*
 * Shows the shelf locations for one stock item and records picks from them. LoadLocations must run
 * before Activate: it builds one RackLine per location in _lineDict and sets the needed and
 * processed counts that Activate, scanning and the quantity checks all read. A scanned location
 * selects its line and enables the quantity box. ProcessQuantity validates the number, sends it
 * through Server.ProcessPickItem and, on success, updates the line, the counts and the
 * remaining-count label. Deactivate is registered as the back-menu callback; it hides the control
 * and reports completion to the task list if any pick succeeded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gunslinger.Vector;

namespace Gunslinger.Controls
{
	public class RackList : UserControl
	{
		/// <summary>
		/// Maps a location id, as a string, to its RackLine; LoadLocations replaces it on every
		/// call.
		/// </summary>
		private Dictionary<String, RackLine> _lineDict;
		/// <summary>
		/// _picked and _total start from stock.Processed and stock.Needed; the remaining need is
		/// always _total - _picked.
		/// </summary>
		private int _picked;
		private int _total;
		private PickDto _activity;
		private PickLine _pickLine;
		private RackLine _selectedLine;
		private StockDto _stock;
		private RackLine[] _rack;
		/// <summary>
		/// Set only after a successful pick, so Deactivate reports PickComplete only when something
		/// was picked.
		/// </summary>
		private bool _action;
		private bool _stockCodeScan;

		private System.ComponentModel.IContainer components;
		private Panel pnlPick;
		private Label lblStockCode;
		private Label lblDescription;
		private TextBox txtQuantity;
		private Button btnOK;
		private Label lblProgress;



		public RackList()
		{
			InitializeComponent();
			_rack = new RackLine[5];
			pnlPick.Controls.Clear();
		}



		private void btnOK_Click(object sender, EventArgs e)
		{
			ProcessQuantity();
		}

		private void txtQuantity_KeyUp(object sender, KeyEventArgs e)
		{
			Gun.GunStatus.KeyEntry = e.KeyValue.ToString();
			// Enter (13) or key 134 submits the quantity the same way the OK button does.
			if (e.KeyValue == 134 || e.KeyValue == 13)
			{
				ProcessQuantity();
			}
		}

		// public interface

		public void Activate()
		{
			_action = false;
			_stockCodeScan = false;
			// Deactivate runs when the back menu is used, and it pops this callback again.
			Gun.PushBackMenuCallback(Deactivate);
			// The scanner is off while the callback is switched to this control's handler, then
			// turned back on.
			Gun.DisableBarcodeScanner();
			Gun.BarcodeScannedCallback = BarcodeScanned;
			Gun.EnableBarcodeScanner();
			if (!Gun.IsGunEnable)
				_stockCodeScan = true;
				
			Show();
			BringToFront();
			var scanBox = new ScanDialogBox();
			scanBox.Activate(_stock.StockCode);
		}

		private void Deactivate()
		{
			txtQuantity.Text = "";
			btnOK.Enabled = false;
			txtQuantity.Enabled = false;
			if (_action)
				Gun.TaskList.PickComplete(_pickLine);
			Gun.PopBackMenuCallback();

			SendToBack();
			Hide();
		}

		private void BarcodeScanned(string code)
		{
			Gun.GunStatus.Barcode = code;
			var obj = Gun.Scan(code);
			LocationDto loc = obj as LocationDto;
			if (loc != null)
			{
				if(_selectedLine != null)
					_selectedLine.Unselect();

				// Only locations loaded into _lineDict can be selected; any other scan leaves no
				// line selected, because the previous one was already unselected above.
				if (_lineDict.ContainsKey(loc.LocationId.ToString()))
				{
					SelectLine(loc.LocationId.ToString());
					return;
				}
				else if (_lineDict.ContainsKey(loc.ToString()))
				{
					SelectLine(loc.LocationId.ToString());
					return;
				}
			}

			// A stock code scan counts only when its first result has this item's StockId.
			if (obj is StockDto[] && !_stockCodeScan)
			{
				var stock = (StockDto[]) obj;
				if (_stock.StockId == stock[0].StockId)
					_stockCodeScan = true;
				else
					MessageBox.Show("Not a valid stock code", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning,
					                MessageBoxDefaultButton.Button1);
			}
		}

		private void SelectLine(string code)
		{
			// A line is selected only while its location still holds stock and the item is
			// incomplete, so input is never enabled for an empty location.
			if (_lineDict[code].Dto.Quantity > 0 && _picked < _total)
			{
				_selectedLine = _lineDict[code];
				_selectedLine.Select();
				EnableInput();
			}
			
		}

		private void DisableInput()
		{
			txtQuantity.Enabled = false;
			txtQuantity.BackColor = System.Drawing.Color.LightSteelBlue;
			btnOK.Enabled = false;
			btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
		}
		private void EnableInput()
		{
			txtQuantity.Enabled = true;
			txtQuantity.BackColor = System.Drawing.Color.White;
			btnOK.Enabled = true;
			btnOK.BackColor = System.Drawing.Color.LightGray;
			txtQuantity.Focus();
		}


		public void LoadLocations(StockDto stock, PickLine pickLine, PickDto activity)
		{
			_stock = stock;
			_picked = stock.Processed;
			_total = stock.Needed;
			_pickLine = pickLine;
			_activity = activity;

			_lineDict = new Dictionary<string, RackLine>();
			lblStockCode.Text = stock.StockCode;
			lblDescription.Text = " " + stock.Description;
			
			pnlPick.Controls.Clear();
			_lineDict.Clear();

			int top = 0;

			// Each RackLine is placed directly below the previous one; a duplicate LocationId
			// makes Dictionary.Add throw.
			foreach (LocationDto loc in stock.Locations)
			{
				var line = new RackLine();
				line.Top = top;
				RackLine _line = line;
				top += _line.Height;
				pnlPick.Controls.Add(_line);
				_lineDict.Add(loc.LocationId.ToString(), _line);
				_line.LoadLocation(loc, 0);
				_line.StockId = stock.StockId;
				_line.Show();
			}
			Progress();
		}

		private void ProcessQuantity()
		{
			// The checks run in order: empty, not a positive integer, more than the location holds, more
			// than is still needed. Each failure refocuses the box and sends nothing. Example: the
			// location holds 8, _total is 10 and _picked is 6, so 5 fails with Only 4 needed.
			if (txtQuantity.Text == "")
			{
				MessageBox.Show("Enter a number!");
				txtQuantity.Focus();
				return;
			}

			Int32 qty;
			try
			{
				qty = Int32.Parse(txtQuantity.Text);
			}
			catch
			{
				MessageBox.Show("Enter a number!");
				txtQuantity.Focus();
				return;
			}
			if (qty <= 0)
			{
				MessageBox.Show("Enter a number!");
				txtQuantity.Focus();
				return;
			}

			// _selectedLine is set here because only SelectLine enables the input.
			if (qty > _selectedLine.Dto.Quantity)
			{
				MessageBox.Show(string.Format("Only {0} are available in the location!", _selectedLine.Dto.Quantity));
				txtQuantity.Focus();
				return;
			}

			int stillNeeded = _total - _picked;
			if (qty > stillNeeded)
			{
				MessageBox.Show(string.Format("Only {0} needed to complete!", stillNeeded));
				txtQuantity.Focus();
				return;
			}

			
			// Gun.Working and Gun.Finished bracket the server call; Finished runs on both
			// outcomes.
			Gun.Working("Working....");

			int locId = _selectedLine.Dto.LocationId;
			int stockId = _selectedLine.StockId;

			// The server receives the counts from before this pick, together with qty.
			bool success = Server.ProcessPickItem(_activity.ActivityId, locId, stockId, _total, _picked, qty);
			if (success)
			{
				_selectedLine.Unselect();
				_selectedLine.Pick(qty);
				_selectedLine = null;
				txtQuantity.Text = "";
				txtQuantity.Enabled = false;
				_stock.Processed += qty;
				_picked += qty;
				Progress();
				DisableInput();
				_action = true;
				_stock.Processed = _picked;
				// The task list hears PickComplete as soon as the last needed unit is picked.
				if(_picked == _total)
					Gun.TaskList.PickComplete(_pickLine);
				_action = true;
				_stock.Processed = _picked;
			}
			else
			{
				MessageBox.Show("There was a error, most likely that stock has already been picked!", "Error",
				                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}

			Gun.Finished();

		}

		private void Progress()
		{
			// Shows the remaining count and colours it red when nothing is picked, yellow while
			// partly picked and light green when done. Example: _total 10 and _picked 4 show 6 in
			// yellow.
			lblProgress.Text = string.Format("{0} ", _total - _picked);
			lblProgress.ForeColor = System.Drawing.Color.LightGreen;
			if (_picked < _total)
				lblProgress.ForeColor = System.Drawing.Color.Yellow;

			if (_picked == 0)
				lblProgress.ForeColor = System.Drawing.Color.Red;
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
			this.pnlPick = new System.Windows.Forms.Panel();
			this.lblStockCode = new System.Windows.Forms.Label();
			this.lblDescription = new System.Windows.Forms.Label();
			this.txtQuantity = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.lblProgress = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// pnlPick
			// 
			this.pnlPick.AutoScroll = true;
			this.pnlPick.Location = new System.Drawing.Point(0, 40);
			this.pnlPick.Name = "pnlPick";
			this.pnlPick.Size = new System.Drawing.Size(240, 124);
			// 
			// lblStockCode
			// 
			this.lblStockCode.BackColor = System.Drawing.Color.DimGray;
			this.lblStockCode.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.lblStockCode.ForeColor = System.Drawing.Color.Yellow;
			this.lblStockCode.Location = new System.Drawing.Point(0, 0);
			this.lblStockCode.Name = "lblStockCode";
			this.lblStockCode.Size = new System.Drawing.Size(161, 24);
			this.lblStockCode.Text = "Stock Code";
			// 
			// lblDescription
			// 
			this.lblDescription.BackColor = System.Drawing.Color.DimGray;
			this.lblDescription.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblDescription.ForeColor = System.Drawing.Color.Yellow;
			this.lblDescription.Location = new System.Drawing.Point(0, 24);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(240, 16);
			this.lblDescription.Text = "Description";
			// 
			// txtQuantity
			// 
			this.txtQuantity.BackColor = System.Drawing.Color.LightSteelBlue;
			this.txtQuantity.Enabled = false;
			this.txtQuantity.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.txtQuantity.Location = new System.Drawing.Point(2, 165);
			this.txtQuantity.Name = "txtQuantity";
			this.txtQuantity.Size = new System.Drawing.Size(50, 26);
			this.txtQuantity.TabIndex = 3;
			this.txtQuantity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtQuantity_KeyUp);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnOK.Enabled = false;
			this.btnOK.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.btnOK.Location = new System.Drawing.Point(58, 165);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(50, 26);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// lblProgress
			// 
			this.lblProgress.BackColor = System.Drawing.Color.DimGray;
			this.lblProgress.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.lblProgress.ForeColor = System.Drawing.Color.Yellow;
			this.lblProgress.Location = new System.Drawing.Point(160, 0);
			this.lblProgress.Name = "lblProgress";
			this.lblProgress.Size = new System.Drawing.Size(80, 24);
			this.lblProgress.Text = "100000";
			this.lblProgress.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// RackList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Controls.Add(this.lblProgress);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtQuantity);
			this.Controls.Add(this.lblStockCode);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.pnlPick);
			this.Name = "RackList";
			this.Size = new System.Drawing.Size(240, 192);
			this.ResumeLayout(false);
		}
	}
}
