/*
 * Page navigation strip shown under the job and stock lists. It holds the page size, the current
 * page index and the total item count; the arrows move PageIndex themselves and then raise the
 * backwards/forwards events, so the owning list only has to re-populate its current page.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalviNia.Pda.Sidekick.Controls
{
    /// <summary>
    /// Clicking an arrow changes PageIndex and raises the event, but it does not call
    /// UpdateDisplay, so the handler must call UpdateDisplay after re-populating or the label and
    /// arrows stay stale.
    /// </summary>
    public class Pager : UserControl
    {
        public event EventHandler OnNavigateBackwards;
        public event EventHandler OnNavigateForwards;

        public int PageSize { get; set; }
        public int PageIndex { get; set; }
        public int ItemCount { get; set; }

        private int PageCount
        {
            // Rounds up and never returns less than 1, so an empty list still shows one page: 25
            // items at 10 per page give (25 + 9) / 10 = 3 pages, while 0 items give 0 and become
            // 1. A PageSize of 0 or less is treated as a single page.
            get { return PageSize > 0 ? Math.Max(1, (ItemCount + PageSize - 1) / PageSize) : 1; }
        }

        private IContainer components = null;
        private TransparentPictureBox pbBack;
        private TransparentPictureBox pbForward;
        private Label lblPage;

        public Pager()
        {
            InitializeComponent();

            // The arrow images are made here, after InitializeComponent, because the picture boxes
            // and their sizes only exist once it has run.
            pbBack.Image = ImageManager.GetArrowImage(ImageManager.GetSuggestedImageSize(pbBack.Size), ImageManager.ArrowDirection.Left);
            pbForward.Image = ImageManager.GetArrowImage(ImageManager.GetSuggestedImageSize(pbForward.Size), ImageManager.ArrowDirection.Right);
        }

        /// <summary>
        /// Shows the current page and total pages, and enables the arrows that lead somewhere.
        /// </summary>
        public void UpdateDisplay()
        {
            // PageIndex is zero-based, so 1 is added for display, e.g. index 0 of 3 pages reads
            // "Page 1 of 3".
            lblPage.Text = string.Format("Page {0} of {1} ({2} items)", PageIndex + 1, PageCount, ItemCount);
            pbBack.Enabled = PageIndex > 0;
            pbForward.Enabled = PageIndex < PageCount - 1;
        }

        private void pbBack_Click(object sender, EventArgs e)
        {
            // This guard keeps PageIndex from going below zero even if the arrow is clicked while
            // UpdateDisplay has not disabled it.
            if (PageIndex <= 0) return;

            // PageIndex is changed before the event is raised, so handlers read the new page.
            PageIndex--;
            if (OnNavigateBackwards != null)
            {
                OnNavigateBackwards(this, EventArgs.Empty);
            }
        }

        private void pbForward_Click(object sender, EventArgs e)
        {
            // PageCount depends on ItemCount and PageSize, so both must be set before forward
            // clicks are allowed through.
            if (PageIndex >= PageCount - 1) return;

            PageIndex++;
            if (OnNavigateForwards != null)
            {
                OnNavigateForwards(this, EventArgs.Empty);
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

        private void InitializeComponent()
        {
            this.pbBack = new TransparentPictureBox();
            this.pbForward = new TransparentPictureBox();
            this.lblPage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbForward)).BeginInit();
            this.SuspendLayout();
            // 
            // pbBack
            // 
            this.pbBack.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbBack.Location = new System.Drawing.Point(0, 0);
            this.pbBack.Name = "pbBack";
            this.pbBack.Size = new System.Drawing.Size(48, 52);
            this.pbBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbBack.Click += new System.EventHandler(this.pbBack_Click);
            // 
            // pbForward
            // 
            this.pbForward.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbForward.Location = new System.Drawing.Point(400, 0);
            this.pbForward.Name = "pbForward";
            this.pbForward.Size = new System.Drawing.Size(48, 52);
            this.pbForward.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbForward.Click += new System.EventHandler(this.pbForward_Click);
            // 
            // lblPage
            // 
            this.lblPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPage.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPage.Location = new System.Drawing.Point(48, 0);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(352, 52);
            this.lblPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.lblPage);
            this.Controls.Add(this.pbForward);
            this.Controls.Add(this.pbBack);
            this.Name = "Pager";
            this.Size = new System.Drawing.Size(448, 52);
            ((System.ComponentModel.ISupportInitialize)(this.pbBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbForward)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
