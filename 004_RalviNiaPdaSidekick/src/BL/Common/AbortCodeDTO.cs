/*
 * Plain data holder for an abort code: id, name and client id.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class AbortCodeDTO
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int ClientId { get; set; }
    }
}
