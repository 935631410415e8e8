/*
 * A plain property bag that pairs a kit stock id with a part stock id and a quantity.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class StockKitDTO
    {
        public int KitStockId { get; set; }
        public int PartStockId { get; set; }
        public int Quantity { get; set; }
    }
}
