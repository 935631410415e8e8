/*
 * Holds one user's quantities of one stock item, split into usable, uplift, returns, storage and
 * transfer amounts.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class StockHoldingDTO
    {
        public int UserId { get; set; }
        public int StockId { get; set; }
        public int UsableQuantity { get; set; }
        public int UpliftQuantity { get; set; }
        public int ReturnsQuantity { get; set; }
        public int StorageQuantity { get; set; }
        public int TransferQuantity { get; set; }

        public StockHoldingDTO()
        {
        }

        /// <summary>
        /// Copies StockId and all five quantities. UserId is not copied and keeps its default of 0.
        /// </summary>
        public StockHoldingDTO(StockHoldingDTO info)
        {
            StockId = info.StockId;
            UsableQuantity = info.UsableQuantity;
            UpliftQuantity = info.UpliftQuantity;
            ReturnsQuantity = info.ReturnsQuantity;
            StorageQuantity = info.StorageQuantity;
            TransferQuantity = info.TransferQuantity;
        }
    }
}
