/*
 * Shows one stock item's code, its owning client's name, its description and five quantities:
 * container, van, uplifted, transfer and returns. Populate loads everything through the business
 * layer using a user id and a stock id. The bottom panel's Resize handler spreads the quantity
 * labels into five equal columns whenever its size changes.
 */
using System;
using System.Windows.Forms;

using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.Controls
{
    public partial class StockInformation : UserControl
    {

        public StockInformation()
        {
            InitializeComponent();
        }

        private void pnlStockHolding_Resize(object sender, EventArgs e)
        {
            LayoutLabels();
        }


        public void Populate(int userId, int stockId)
        {
            StockDTO stock = StockBL.FindStockById(stockId);
            // The stock item must exist, because a null result throws here when stock.ClientId is
            // read.
            ClientDTO client = ClientBL.FindById(stock.ClientId);
            StockHoldingDTO holding = StockBL.FindStockHoldingByStockId(userId, stockId);

            lblStockCode.Text = stock.Code;
            // The label is set to a fixed 250 width first, so the rectangle passed to the
            // measurement is always the same size. The measured width plus 5 pixels of padding is
            // then applied.
            lblStockCode.Width = 250;
            lblStockCode.Width = Drawing.MeasureString(lblStockCode, lblStockCode.Text, lblStockCode.ClientRectangle).Width + 5;
            lblStockDescription.Text = stock.Description;
            lblClient.Text = client.Name;
            // When the user holds none of this stock, every quantity shows 0. StorageQuantity
            // fills the Container label and UsableQuantity fills the Van label.
            lblReturnsQty.Text = (holding != null ? holding.ReturnsQuantity.ToString() : "0");
            lblContainerQty.Text = (holding != null ? holding.StorageQuantity.ToString() : "0");
            lblTransferQty.Text = (holding != null ? holding.TransferQuantity.ToString() : "0");
            lblUpliftedQty.Text = (holding != null ? holding.UpliftQuantity.ToString() : "0");
            lblVanQty.Text = (holding != null ? holding.UsableQuantity.ToString() : "0");
        }

        public int RequiredHeight()
        {
            // One label is counted per row. With the designer sizes this is 32 + 116 + 26 + 26 =
            // 200, the control's designed height.
            return lblStockCode.Height + lblStockDescription.Height + lblContainer.Height + lblContainerQty.Height;
        }

        private void LayoutLabels()
        {
            // The column width comes from the whole control's width, not the panel's. Integer
            // division leaves any remainder unused: a width of 604 gives 120-pixel columns
            // starting at 0, 120, 240, 360 and 480, with 4 pixels spare.
            int fifthWidth = this.Width / 5;

            lblReturns.Width = fifthWidth;
            lblReturnsQty.Width = fifthWidth;

            lblContainer.Width = fifthWidth;
            lblContainerQty.Width = fifthWidth;

            lblTransfer.Width = fifthWidth;
            lblTransferQty.Width = fifthWidth;

            lblUplifted.Width = fifthWidth;
            lblUpliftedQty.Width = fifthWidth;

            lblVan.Width = fifthWidth;
            lblVanQty.Width = fifthWidth;

            lblContainer.Left = 0;
            lblContainerQty.Left = 0;

            lblVan.Left = fifthWidth;
            lblVanQty.Left = fifthWidth;

            lblUplifted.Left = fifthWidth * 2;
            lblUpliftedQty.Left = fifthWidth * 2;

            lblTransfer.Left = fifthWidth * 3;
            lblTransferQty.Left = fifthWidth * 3;

            lblReturns.Left = fifthWidth * 4;
            lblReturnsQty.Left = fifthWidth * 4;
        }
    }
}
