/*
 * One stock item for a client, with a kit flag, an optional engineer user id and a whole-number
 * quantity for each category from usable to required.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class StockListDTO
    {
        public int ClientId { get; set; }
        public string Client { get; set; }
        public int StockId { get; set; }
        public string StockCode { get; set; }
        public string StockDescription { get; set; }
        public bool IsKit { get; set; }
        public int? EngineerUserId { get; set; }
        public int Usable { get; set; }
        public int Uplift { get; set; }
        public int Return { get; set; }
        public int Storage { get; set; }
        public int Transfer { get; set; }
        public int Required { get; set; }
    }
}
