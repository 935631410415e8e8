/*
 * Describes one stock item: its code, description, kit flag, client and an optional category.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class StockDTO
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public bool IsKit { get; set; }
        public int ClientId { get; set; }
        public int? CategoryId { get; set; }
    }
}
