/*
 * Holds one stock line of a task: the quantity requested, an installed quantity that may be null,
 * and whether the line was created locally.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class TaskStockDTO
    {
        public int TaskId { get; set; }
        public int StockId { get; set; }
        public int QuantityRequested { get; set; }
        public int? QuantityInstalled { get; set; }
        public bool CreatedLocally { get; set; }
    }
}
