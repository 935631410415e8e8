using System;
using System.Windows.Forms;
using OpenNETCF.Drawing;
using OpenNETCF.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace RalviNia.Pda.Sidekick.Controls
{
    partial class StockInformation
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlStockHolding = new System.Windows.Forms.Panel();
            this.lblReturnsQty = new System.Windows.Forms.Label();
            this.lblTransferQty = new System.Windows.Forms.Label();
            this.lblUpliftedQty = new System.Windows.Forms.Label();
            this.lblContainerQty = new System.Windows.Forms.Label();
            this.lblReturns = new System.Windows.Forms.Label();
            this.lblTransfer = new System.Windows.Forms.Label();
            this.lblUplifted = new System.Windows.Forms.Label();
            this.lblContainer = new System.Windows.Forms.Label();
            this.lblStockCode = new System.Windows.Forms.Label();
            this.lblClient = new System.Windows.Forms.Label();
            this.pnlCodeAndClient = new System.Windows.Forms.Panel();
            this.lblStockDescription = new System.Windows.Forms.Label();
            this.lblVan = new System.Windows.Forms.Label();
            this.lblVanQty = new System.Windows.Forms.Label();
            this.pnlStockHolding.SuspendLayout();
            this.pnlCodeAndClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlStockHolding
            // 
            this.pnlStockHolding.Controls.Add(this.lblReturnsQty);
            this.pnlStockHolding.Controls.Add(this.lblTransferQty);
            this.pnlStockHolding.Controls.Add(this.lblUpliftedQty);
            this.pnlStockHolding.Controls.Add(this.lblVanQty);
            this.pnlStockHolding.Controls.Add(this.lblContainerQty);
            this.pnlStockHolding.Controls.Add(this.lblReturns);
            this.pnlStockHolding.Controls.Add(this.lblTransfer);
            this.pnlStockHolding.Controls.Add(this.lblUplifted);
            this.pnlStockHolding.Controls.Add(this.lblVan);
            this.pnlStockHolding.Controls.Add(this.lblContainer);
            this.pnlStockHolding.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlStockHolding.Location = new System.Drawing.Point(0, 148);
            this.pnlStockHolding.Name = "pnlStockHolding";
            this.pnlStockHolding.Size = new System.Drawing.Size(604, 52);
            this.pnlStockHolding.Resize += new System.EventHandler(this.pnlStockHolding_Resize);
            // 
            // lblReturnsQty
            // 
            this.lblReturnsQty.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblReturnsQty.Location = new System.Drawing.Point(514, 26);
            this.lblReturnsQty.Name = "lblReturnsQty";
            this.lblReturnsQty.Size = new System.Drawing.Size(90, 26);
            this.lblReturnsQty.Text = "Qty";
            this.lblReturnsQty.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTransferQty
            // 
            this.lblTransferQty.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTransferQty.Location = new System.Drawing.Point(373, 26);
            this.lblTransferQty.Name = "lblTransferQty";
            this.lblTransferQty.Size = new System.Drawing.Size(90, 26);
            this.lblTransferQty.Text = "Qty";
            this.lblTransferQty.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblUpliftedQty
            // 
            this.lblUpliftedQty.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblUpliftedQty.Location = new System.Drawing.Point(263, 26);
            this.lblUpliftedQty.Name = "lblUpliftedQty";
            this.lblUpliftedQty.Size = new System.Drawing.Size(90, 26);
            this.lblUpliftedQty.Text = "Qty";
            this.lblUpliftedQty.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblContainerQty
            // 
            this.lblContainerQty.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblContainerQty.Location = new System.Drawing.Point(0, 26);
            this.lblContainerQty.Name = "lblContainerQty";
            this.lblContainerQty.Size = new System.Drawing.Size(90, 26);
            this.lblContainerQty.Text = "Qty";
            this.lblContainerQty.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblReturns
            // 
            this.lblReturns.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblReturns.Location = new System.Drawing.Point(514, 0);
            this.lblReturns.Name = "lblReturns";
            this.lblReturns.Size = new System.Drawing.Size(90, 26);
            this.lblReturns.Text = "Returns";
            this.lblReturns.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTransfer
            // 
            this.lblTransfer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTransfer.Location = new System.Drawing.Point(373, 0);
            this.lblTransfer.Name = "lblTransfer";
            this.lblTransfer.Size = new System.Drawing.Size(90, 26);
            this.lblTransfer.Text = "Transfer";
            this.lblTransfer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblUplifted
            // 
            this.lblUplifted.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblUplifted.Location = new System.Drawing.Point(263, 0);
            this.lblUplifted.Name = "lblUplifted";
            this.lblUplifted.Size = new System.Drawing.Size(90, 26);
            this.lblUplifted.Text = "Uplifted";
            this.lblUplifted.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblContainer
            // 
            this.lblContainer.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblContainer.Location = new System.Drawing.Point(0, 0);
            this.lblContainer.Name = "lblContainer";
            this.lblContainer.Size = new System.Drawing.Size(90, 26);
            this.lblContainer.Text = "Container";
            this.lblContainer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblStockCode
            // 
            this.lblStockCode.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStockCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStockCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblStockCode.Location = new System.Drawing.Point(0, 0);
            this.lblStockCode.Name = "lblStockCode";
            this.lblStockCode.Size = new System.Drawing.Size(150, 32);
            this.lblStockCode.Text = "Stock Code";
            // 
            // lblClient
            // 
            this.lblClient.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblClient.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblClient.Location = new System.Drawing.Point(150, 0);
            this.lblClient.Name = "lblClient";
            this.lblClient.Size = new System.Drawing.Size(454, 32);
            this.lblClient.Text = "Client";
            this.lblClient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCodeAndClient
            // 
            this.pnlCodeAndClient.Controls.Add(this.lblClient);
            this.pnlCodeAndClient.Controls.Add(this.lblStockCode);
            this.pnlCodeAndClient.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCodeAndClient.Location = new System.Drawing.Point(0, 0);
            this.pnlCodeAndClient.Name = "pnlCodeAndClient";
            this.pnlCodeAndClient.Size = new System.Drawing.Size(604, 32);
            // 
            // lblStockDescription
            // 
            this.lblStockDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStockDescription.Location = new System.Drawing.Point(0, 32);
            this.lblStockDescription.Name = "lblStockDescription";
            this.lblStockDescription.Size = new System.Drawing.Size(604, 116);
            this.lblStockDescription.Text = "Stock Description";
            // 
            // lblVan
            // 
            this.lblVan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblVan.Location = new System.Drawing.Point(139, 0);
            this.lblVan.Name = "lblVan";
            this.lblVan.Size = new System.Drawing.Size(90, 26);
            this.lblVan.Text = "Van";
            this.lblVan.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblVanQty
            // 
            this.lblVanQty.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblVanQty.Location = new System.Drawing.Point(139, 26);
            this.lblVanQty.Name = "lblVanQty";
            this.lblVanQty.Size = new System.Drawing.Size(90, 26);
            this.lblVanQty.Text = "Qty";
            this.lblVanQty.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // StockInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.lblStockDescription);
            this.Controls.Add(this.pnlCodeAndClient);
            this.Controls.Add(this.pnlStockHolding);
            this.Name = "StockInformation";
            this.Size = new System.Drawing.Size(604, 200);
            this.pnlStockHolding.ResumeLayout(false);
            this.pnlCodeAndClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Panel pnlStockHolding;
        private Label lblReturns;
        private Label lblTransfer;
        private Label lblUplifted;
        private Label lblContainer;
        private Label lblReturnsQty;
        private Label lblTransferQty;
        private Label lblUpliftedQty;
        private Label lblContainerQty;
        private Label lblStockCode;
        private Label lblClient;
        private Panel pnlCodeAndClient;
        private Label lblStockDescription;
        private Label lblVanQty;
        private Label lblVan;
    }
}
