/*
 * Shows one stock line of a collection as a fixed 227 by 32 pixel white row with an icon, the
 * stock code, the processed count and the description. The constructor fills the labels from a
 * StockDto after the designer layout is built. The count stays green unless fewer items have been
 * processed than are needed.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Gunslinger.Vector;
using Gunslinger;

namespace Gunslinger.Controls
{
    public class CollectLine : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because the labels set below do not exist until it
        /// creates them.
        /// </summary>
        public CollectLine(StockDto dto)
        {
            InitializeComponent();

            lblCode.Text = dto.StockCode;
            lblCount.Text = dto.Processed.ToString();
            lblDescription.Text = dto.Description;

            // Example: Processed 3 and Needed 5 turns the count red, while Processed 5 and Needed
            // 5 keeps the green set in InitializeComponent.
            if (dto.Processed < dto.Needed)
            {
                lblCount.ForeColor = Color.Red;
            }
        }

        private System.Windows.Forms.PictureBox pbStock;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblDescription;


	    /// <summary> 
	    /// Clean up any resources being used.
	    /// </summary>
	    protected override void Dispose( bool disposing )
	    {
		    if( disposing )
		    {
			    if(components != null)
			    {
				    components.Dispose();
			    }
		    }
		    base.Dispose( disposing );
	    }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CollectLine));
            this.pbStock = new System.Windows.Forms.PictureBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pbStock
            // 
            this.pbStock.Image = ((System.Drawing.Image)(resources.GetObject("pbStock.Image")));
            this.pbStock.Location = new System.Drawing.Point(0, 0);
            this.pbStock.Name = "pbStock";
            this.pbStock.Size = new System.Drawing.Size(32, 32);
            this.pbStock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // lblCode
            // 
            this.lblCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblCode.Location = new System.Drawing.Point(32, 0);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(140, 16);
            this.lblCode.Text = "Code";
            // 
            // lblCount
            // 
            this.lblCount.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lblCount.Location = new System.Drawing.Point(177, 0);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(48, 16);
            this.lblCount.Text = "Count";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblDescription.Location = new System.Drawing.Point(32, 18);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(140, 14);
            this.lblDescription.Text = "Description";
            // 
            // CollectLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.pbStock);
            this.Name = "CollectLine";
            this.Size = new System.Drawing.Size(227, 32);
            this.ResumeLayout(false);
        }
    }
}
