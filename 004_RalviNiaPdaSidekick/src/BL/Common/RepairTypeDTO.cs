/*
 * Carries a repair type's id and name together with a client id.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class RepairTypeDTO
    {
        public int Id { get; set; }
        public int ClientId { get; set; }
        public string Name { get; set; }
    }
}
