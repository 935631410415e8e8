namespace RalviNia.Pda.Sidekick.Controls
{
    partial class StockList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.pbFilter = new TransparentPictureBox();
            this.pbClearFilter = new TransparentPictureBox();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.pnlStockList = new System.Windows.Forms.Panel();
            this.pnlFilterBorder = new System.Windows.Forms.Panel();
            this.stockInformation = new StockInformation();
            this.pgrNavigation = new Pager();
            this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.pnlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClearFilter)).BeginInit();
            this.pnlFilterBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(366, 28);
            this.lblTitle.Text = "Stock List";
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.pbFilter);
            this.pnlFilter.Controls.Add(this.pbClearFilter);
            this.pnlFilter.Controls.Add(this.txtFilter);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(366, 50);
            // 
            // pbFilter
            // 
            this.pbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbFilter.Location = new System.Drawing.Point(262, 1);
            this.pbFilter.Name = "pbFilter";
            this.pbFilter.Size = new System.Drawing.Size(48, 48);
            this.pbFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFilter.Click += new System.EventHandler(this.pbFilter_Click);
            // 
            // pbClearFilter
            // 
            this.pbClearFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbClearFilter.Location = new System.Drawing.Point(314, 1);
            this.pbClearFilter.Name = "pbClearFilter";
            this.pbClearFilter.Size = new System.Drawing.Size(48, 48);
            this.pbClearFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbClearFilter.Click += new System.EventHandler(this.pbClearFilter_Click);
            // 
            // txtFilter
            // 
            this.txtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilter.Location = new System.Drawing.Point(4, 5);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(253, 41);
            this.txtFilter.TabIndex = 0;
            this.txtFilter.GotFocus += new System.EventHandler(this.txtFilter_GotFocus);
            // 
            // pnlStockList
            // 
            this.pnlStockList.AutoScroll = true;
            this.pnlStockList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStockList.Location = new System.Drawing.Point(0, 79);
            this.pnlStockList.Name = "pnlStockList";
            this.pnlStockList.Size = new System.Drawing.Size(366, 291);
            // 
            // pnlFilterBorder
            // 
            this.pnlFilterBorder.BackColor = System.Drawing.Color.Black;
            this.pnlFilterBorder.Controls.Add(this.pnlFilter);
            this.pnlFilterBorder.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilterBorder.Location = new System.Drawing.Point(0, 28);
            this.pnlFilterBorder.Name = "pnlFilterBorder";
            this.pnlFilterBorder.Size = new System.Drawing.Size(366, 51);
            // 
            // stockInformation
            // 
            this.stockInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.stockInformation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.stockInformation.Location = new System.Drawing.Point(0, 370);
            this.stockInformation.Name = "stockInformation";
            this.stockInformation.Size = new System.Drawing.Size(366, 86);
            this.stockInformation.TabIndex = 3;
            this.stockInformation.Visible = false;
            // 
            // pgrNavigation
            // 
            this.pgrNavigation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgrNavigation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgrNavigation.Location = new System.Drawing.Point(0, 456);
            this.pgrNavigation.Name = "pgrNavigation";
            this.pgrNavigation.PageSize = 10;
            this.pgrNavigation.Size = new System.Drawing.Size(366, 54);
            this.pgrNavigation.TabIndex = 6;
            // 
            // StockList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.pnlStockList);
            this.Controls.Add(this.pnlFilterBorder);
            this.Controls.Add(this.stockInformation);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pgrNavigation);
            this.Name = "StockList";
            this.Size = new System.Drawing.Size(366, 510);
            this.pnlFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClearFilter)).EndInit();
            this.pnlFilterBorder.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlFilter;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.Panel pnlStockList;
        private StockInformation stockInformation;
        private Pager pgrNavigation;
        private TransparentPictureBox pbFilter;
        private TransparentPictureBox pbClearFilter;
        private System.Windows.Forms.Panel pnlFilterBorder;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel;
    }
}
