/*
 * A single row of a pick list for one stock item. It shows the code, the description, the quantity
 * still to pick and the first location. Status 1, 2 or 3 means none, some or all of the Needed
 * quantity has been processed. The status sets the count colour and the icon frame: pbIcon is a
 * 128 px strip inside a 32 px panel, shifted left so that one 32 px frame shows. Tapping the row
 * selects it, notifies the owner's callback and opens either stock movement or the rack list.
 * Tapping the icon feeds a built "SID" barcode to the task list as if it had been scanned.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Gunslinger.Vector;

namespace Gunslinger.Controls
{
    /// <summary>
    /// PickLine. 
    /// </summary>
    public class PickLine : System.Windows.Forms.UserControl
    {
        public delegate void TaskLineDelegate(PickLine tl);
        private System.Windows.Forms.Panel pnlIcon;
		private System.Windows.Forms.Panel pnlBack;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblFirstLoc;
		/// <summary>
		/// _active decides whether taps are handled and whether the row is drawn in colour or in
		/// gray.
		/// </summary>
		bool _active;
		bool _selected;
        /// <summary>
        /// 1 = nothing processed, 2 = part processed, 3 = complete; 3 blocks row taps and
        /// LoadStockCode.
        /// </summary>
        int _status;
		PickDto    _pick;
        StockDto _stock;
        TaskLineDelegate _callback;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		IContainer components = null;

        public PickLine()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// needed is the quantity still to pick. For Needed 5: Processed 0 gives status 1 in red
        /// showing 5, Processed 2 gives status 2 in orange showing 3, and Processed 5 gives status
        /// 3 in gray showing 5 with the location hidden. With Needed 0 and Processed 0, the first
        /// branch wins and the row shows status 1.
        /// </summary>
        public void LoadLine(StockDto stock, TaskLineDelegate callback, PickDto activity, bool active) // item to display
        {
            _active = active;
            _selected = false;
            _callback = callback;
            _pick = activity;
            _stock = stock;
            this.lblCode.Text = stock.StockCode;
            this.lblDescription.Text = stock.Description;
            int needed = stock.Needed - stock.Processed;

            if (needed == stock.Needed)
            {
                // The Status setter runs UpdateDisplay, which may set the count text and colour.
                // The assignments that follow here run after it, so theirs are the ones left
                // showing.
                Status = 1;
                this.lblCount.ForeColor = Color.Red;
                this.lblCount.Text = string.Format("{0}", stock.Needed);	// create Needed
                // Only the first location is shown; a null or empty Locations array leaves the
                // label blank.
                if(stock.Locations == null)
                    this.lblFirstLoc.Text = "";
                else
                    this.lblFirstLoc.Text = (stock.Locations.Length == 0 ? "" : stock.Locations[0].Ref);
                this.lblCount.Show();
                this.lblFirstLoc.Show();
            }
            else
            {
                if (needed == 0)
                {
                    Status = 3;
                    this.lblCount.ForeColor = Color.Gray;
                    this.lblCount.Text = string.Format("{0}", stock.Needed);	// create Needed
                    this.lblFirstLoc.Hide();
                }
                else
                {
                    Status = 2;
                    this.lblCount.ForeColor = Color.Orange;
                    this.lblCount.Text = string.Format("{0}", needed);	// create Needed
                    if (stock.Locations == null)
                        this.lblFirstLoc.Text = "";
                    else
                        this.lblFirstLoc.Text = (stock.Locations.Length == 0 ? "" : stock.Locations[0].Ref);
                    this.lblCount.Show();
                    this.lblFirstLoc.Show();
                }
            }
        }
        /// <summary>
        /// Setting this redraws at once, recomputing status and colours from the current stock.
        /// </summary>
        public bool IsActive
        {
            set { _active = value; this.UpdateDisplay(); }
            get { return _active; }
        }
        public bool IsSelected { get { return _selected; } }
        public int Status
        {
            set
            {
                _status = value;
                this.UpdateDisplay(); 
            }
            get { return _status; }
        }
        public string StockCode
        {
            get
            {
                return _stock == null ? "" : _stock.StockCode;
            }
        }
        /// <summary>
        /// The height from the top of the icon panel down: the panel sits at y = 1 in a 34 px
        /// control, which gives 33.
        /// </summary>
        public int DisplayHeight
        {
            get
            {
                return this.Height - pnlIcon.Top;
            }
        }
        /// <summary>
        /// Builds "SID+&lt;ClientId&gt;+&lt;StockCode&gt;" and passes it to the task list as if
        /// scanned, then records it as the last barcode.
        /// </summary>
        private void pbIcon_Click(object sender, EventArgs e)
        {
            if (!_active)
                return;
            string barcode = string.Format("{0}+{1}+{2}","SID", _stock.ClientId, _stock.StockCode);
            Gun.TaskList.BarcodeScanned(barcode);
            Gun.GunStatus.Barcode = barcode;
        }
		private void pnlBack_Click(object sender, System.EventArgs e)
		{
            if (!_active)
                return;
            if (_status == 3)
                return;
            LoadStockCode();
		}
		/// <summary>
		/// Return-from-van, putting-away and cancel picks go to the stock-movement screen; every
		/// other pick opens the rack list for this stock, and this line is passed along.
		/// </summary>
		private void LoadLocations()
		{
            if (_pick.TypeId == PickListType.ReturnFromVan || _pick.TypeId == PickListType.PuttingAway || _pick.IsCancel)
            {
                Gun.StockMovement.Activate(_stock, _pick, this);
                return;
            }
			Gun.RackList.LoadLocations(_stock,this,_pick);
			Gun.RackList.Activate();
		}
		/// <summary>
		/// The order is: select, then call the owner's callback with this line, then open the
		/// locations screen. A complete row does nothing.
		/// </summary>
		public void LoadStockCode()
		{
            if (_status == 3)
                return;
            if (!_selected)
                Select();
            if (_callback != null)
                _callback(this);
            LoadLocations();
		}

        /// <summary>
        /// This constructor leaves _stock null, so UpdateDisplay returns early and StockCode gives
        /// "" until LoadLine supplies stock.
        /// </summary>
        public PickLine(PickDto pick, TaskLineDelegate callback)
        {
            InitializeComponent();
            _active = false;
            _selected = false;
            _callback = callback;
            _pick = pick;
            Status = 1;
        }
		public void Select()
		{
			_selected = true;
		}
		/// <summary>
		/// Only Unselect touches the back colour; Select just sets the flag.
		/// </summary>
		public void Unselect()
		{
			this.pnlBack.BackColor = Color.White;
			_selected = false;
		}
        /// <summary>
        /// This writes _status directly rather than through Status, whose setter would call this
        /// method again. If Processed is negative or above Needed, none of the three checks match
        /// and the status and count stay as they were.
        /// </summary>
        void UpdateDisplay()
        {
            if(_stock == null)
                return;
            if (_active)
            {
                if (_stock.Processed == 0)
                {
                    _status = 1;
                    this.lblCount.Text = _stock.Needed.ToString();
                    this.lblCount.ForeColor = Color.Red;
                }
                if (_stock.Processed > 0 && _stock.Processed < _stock.Needed)
                {
                    _status = 2;
                    this.lblCount.Text = string.Format("{0}", _stock.Needed - _stock.Processed);
                    this.lblCount.ForeColor = Color.Orange;
                }
                if (_stock.Processed == _stock.Needed)
                {
                    _status = 3;
                    this.lblCount.Text = _stock.Needed.ToString();
                    this.lblCount.ForeColor = Color.Gray;
                }
                // Each status shifts the strip by one 32 px frame: status 2 gives Left = -64,
                // which shows the third frame. An inactive row shows frame 0.
                this.pbIcon.Left = -this.pbIcon.Height * _status;
                lblCode.ForeColor = Color.Black;
                lblDescription.ForeColor = Color.Black;
            }
            else
            {
                lblCode.ForeColor = Color.Gray;
                lblCount.ForeColor = Color.Gray;
                lblDescription.ForeColor = Color.Gray;
                this.pbIcon.Left = 0;
            }
        }

        private void lblCode_ParentChanged(object sender, EventArgs e)
        {

        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickLine));
            this.pnlIcon = new System.Windows.Forms.Panel();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.pnlBack = new System.Windows.Forms.Panel();
            this.lblFirstLoc = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.pnlIcon.SuspendLayout();
            this.pnlBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlIcon
            // 
            this.pnlIcon.Controls.Add(this.pbIcon);
            this.pnlIcon.Location = new System.Drawing.Point(0, 1);
            this.pnlIcon.Name = "pnlIcon";
            this.pnlIcon.Size = new System.Drawing.Size(32, 32);
            // 
            // pbIcon
            // 
            this.pbIcon.Image = ((System.Drawing.Image)(resources.GetObject("pbIcon.Image")));
            this.pbIcon.Location = new System.Drawing.Point(0, 0);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new System.Drawing.Size(128, 32);
            this.pbIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbIcon.Click += new System.EventHandler(this.pbIcon_Click);
            // 
            // pnlBack
            // 
            // the device's controls take no colour from their parent; Mono's would show black on black here
            this.pnlBack.BackColor = System.Drawing.Color.White;
            this.pnlBack.Controls.Add(this.lblFirstLoc);
            this.pnlBack.Controls.Add(this.lblCount);
            this.pnlBack.Controls.Add(this.lblDescription);
            this.pnlBack.Controls.Add(this.lblCode);
            this.pnlBack.Location = new System.Drawing.Point(32, 1);
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Size = new System.Drawing.Size(208, 32);
            this.pnlBack.Click += new System.EventHandler(this.pnlBack_Click);
            // 
            // lblFirstLoc
            // 
            this.lblFirstLoc.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblFirstLoc.ForeColor = System.Drawing.Color.DimGray;
            this.lblFirstLoc.Location = new System.Drawing.Point(138, -2);
            this.lblFirstLoc.Name = "lblFirstLoc";
            this.lblFirstLoc.Size = new System.Drawing.Size(70, 12);
            this.lblFirstLoc.Text = "Location";
            this.lblFirstLoc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCount
            // 
            this.lblCount.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblCount.Location = new System.Drawing.Point(127, 8);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(80, 22);
            this.lblCount.Text = "100000";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblDescription.Location = new System.Drawing.Point(0, 16);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(125, 16);
            this.lblDescription.Text = "Description";
            // 
            // lblCode
            // 
            this.lblCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblCode.Location = new System.Drawing.Point(0, 0);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(130, 16);
            this.lblCode.Text = "Code";
            this.lblCode.ParentChanged += new System.EventHandler(this.lblCode_ParentChanged);
            // 
            // PickLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.pnlBack);
            this.Controls.Add(this.pnlIcon);
            this.Name = "PickLine";
            this.Size = new System.Drawing.Size(240, 34);
            this.pnlIcon.ResumeLayout(false);
            this.pnlBack.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion

    }
}
