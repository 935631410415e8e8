/*
 * One row of the stock list: the stock code, its description and the engineer's usable and required
 * quantities. Tapping the row raises OnStockItemSelected; Selected highlights the row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL.Common;

namespace RalviNia.Pda.Sidekick.Controls
{
    public class StockItem : UserControl
    {
        public event EventHandler<StockSelectedEventArgs> OnStockItemSelected;

        public int StockId { get; private set; }

        /// <summary>
        /// The selection state is read back from the panel colour, with no separate flag, so any
        /// other colour set on the panel reads as not selected.
        /// </summary>
        public bool Selected
        {
            get { return pnlContainer.BackColor == Color.LightBlue; }
            set { pnlContainer.BackColor = value ? Color.LightBlue : Color.White; }
        }

        private IContainer components = null;
        private Panel pnlContainer;
        private Label lblCode;
        private Label lblDescription;
        private Label lblQuantity;

        public StockItem()
        {
            InitializeComponent();
        }

        public void Populate(StockListDTO stock)
        {
            StockId = stock.StockId;
            lblCode.Text = stock.StockCode;
            lblDescription.Text = stock.StockDescription;
            // Shows usable then required, e.g. usable 3 and required 5 display "3 / 5".
            lblQuantity.Text = string.Format("{0} / {1}", stock.Usable, stock.Required);
        }

        public void Clear()
        {
            // Only the id and the highlight are reset; the three labels keep their last text until
            // Populate is called again.
            StockId = 0;
            Selected = false;
        }

        /// <summary>
        /// Wired to the panel and all three labels, so a tap anywhere on the row selects it.
        /// Requester is left unset.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            if (OnStockItemSelected != null)
            {
                OnStockItemSelected(this, new StockSelectedEventArgs { StockId = StockId });
            }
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
        /// The black background and the 1-pixel bottom padding under the white panel draw a thin
        /// divider line between rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.pnlContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.BackColor = System.Drawing.Color.White;
            this.pnlContainer.Controls.Add(this.lblDescription);
            this.pnlContainer.Controls.Add(this.lblQuantity);
            this.pnlContainer.Controls.Add(this.lblCode);
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(366, 44);
            this.pnlContainer.Click += new System.EventHandler(this.item_Click);
            // 
            // lblCode
            // 
            this.lblCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblCode.Location = new System.Drawing.Point(0, 0);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(110, 44);
            this.lblCode.Click += new System.EventHandler(this.item_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblDescription.Location = new System.Drawing.Point(110, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(176, 44);
            this.lblDescription.Click += new System.EventHandler(this.item_Click);
            // 
            // lblQuantity
            // 
            this.lblQuantity.BackColor = System.Drawing.Color.Transparent;
            this.lblQuantity.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblQuantity.Location = new System.Drawing.Point(286, 0);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(80, 44);
            this.lblQuantity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblQuantity.Click += new System.EventHandler(this.item_Click);
            // 
            // StockItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.pnlContainer);
            this.Name = "StockItem";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Size = new System.Drawing.Size(366, 45);
            this.pnlContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
