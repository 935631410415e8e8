/*
 * Draws one rack location as a 240x25 row holding an icon tile, the location reference and its
 * quantity, all taken from the LocationDto handed to LoadLocation. LoadLocation must run before
 * Pick, Select, Unselect or an icon tap, because each of them reads the stored dto. Pick and
 * Unselect(int) change that LocationDto's Quantity in place and refresh the label, while Select
 * and Unselect only change colours and the visible icon tile.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Gunslinger.Vector;


namespace Gunslinger.Controls
{
    /// <summary>
    /// Summary description for RackLine.
    /// </summary>
    public class RackLine : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Panel pnlIcon;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.ComponentModel.IContainer components;

        private int _mode;
        private LocationDto _dto;
        private Control _resizeParent;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RackLine));
            this.pnlIcon = new System.Windows.Forms.Panel();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.pnlIcon.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlIcon
            // 
            this.pnlIcon.Controls.Add(this.pbIcon);
            this.pnlIcon.Location = new System.Drawing.Point(0, 0);
            this.pnlIcon.Name = "pnlIcon";
            this.pnlIcon.Size = new System.Drawing.Size(24, 24);
            // 
            // pbIcon
            // 
            this.pbIcon.Image = ((System.Drawing.Image)(resources.GetObject("pbIcon.Image")));
            this.pbIcon.Location = new System.Drawing.Point(0, 0);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new System.Drawing.Size(48, 48);
            this.pbIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbIcon.Click += new System.EventHandler(this.pbIcon_Click);
            // 
            // lblQuantity
            // 
            this.lblQuantity.BackColor = System.Drawing.Color.White;
            this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblQuantity.Location = new System.Drawing.Point(160, 0);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(80, 24);
            this.lblQuantity.Text = "100000";
            this.lblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLocation
            // 
            this.lblLocation.BackColor = System.Drawing.Color.White;
            this.lblLocation.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblLocation.Location = new System.Drawing.Point(24, 0);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(136, 24);
            this.lblLocation.Text = "Location";
            // 
            // RackLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.pnlIcon);
            this.Name = "RackLine";
            this.Size = new System.Drawing.Size(240, 25);
            this.Click += new System.EventHandler(this.RackLine_Click);
            this.pnlIcon.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public RackLine()
        {
            InitializeComponent();
        }

        public void LoadLocation(LocationDto dto, int mode)
        {
            _dto = dto;
            _mode = mode;
            lblQuantity.Text = _dto.Quantity.ToString();
            lblLocation.Text = dto.Ref;
            lblLocation.ForeColor = Color.DarkGray;
            lblQuantity.ForeColor = Color.DarkGray;
        }

        public LocationDto Dto
        {
            get { return _dto; }
            set { _dto = value; }
        }

        public int StockId
        {
            get;
            set;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (_resizeParent != null)
                _resizeParent.Resize -= new EventHandler(AdjustWidth);
            _resizeParent = Parent;
            if (Parent != null)
            {
                this.Parent.Resize += new EventHandler(AdjustWidth);
                AdjustWidth(null, e);
            }
        }

        /// <summary>
        /// Stretches the row to the parent's width and gives the location label whatever the
        /// 24-pixel icon panel and the 80-pixel quantity label leave. A 320-wide parent gives a
        /// 216-wide label, with the quantity at x 240.
        /// </summary>
        void AdjustWidth(object o, EventArgs e)
        {
            if (Parent != null)
            {
                this.Width = this.Parent.ClientRectangle.Width;
                this.lblLocation.Width = this.Width - this.pnlIcon.Width - this.lblQuantity.Width;
                this.lblQuantity.Left = this.lblLocation.Left + this.lblLocation.Width;
            }
        }

        private void RackLine_Click(object sender, EventArgs e)
        {

        }

        #region Modifications and gets
        public void Pick(int quantity)
        {
            _dto.Quantity -= quantity;
            lblQuantity.Text = _dto.Quantity.ToString();
        }

        /// <summary>
        /// Slides the auto-sized picture so the 24x24 panel shows another tile. With mode 1 the
        /// image moves to (-24,-24), showing the tile one across and one down; Unselect returns it
        /// to (0,0).
        /// </summary>
        public void Select()
        {
            pbIcon.Top = - pnlIcon.Height * _mode;
            pbIcon.Left = - pnlIcon.Width;
            lblLocation.ForeColor = Color.Green;
            lblQuantity.ForeColor = Color.Green;
        }

        public void Unselect()
        {
            pbIcon.Top = 0;
            pbIcon.Left = 0;
            lblLocation.ForeColor = Color.DarkGray;
            lblQuantity.ForeColor = Color.DarkGray;
        }

        public void Unselect(int quantity)
        {
            _dto.Quantity = quantity;
            lblQuantity.Text = _dto.Quantity.ToString();
            Unselect();
        }
        #endregion

        /// <summary>
        /// Builds the string WHL+ followed by the location id, so id 57 gives WHL+57.
        /// </summary>
        void pbIcon_Click(object sender, EventArgs e)
        {
            Gun.BarcodeScanned("WHL+" + _dto.LocationId.ToString());
        }
    }
}
