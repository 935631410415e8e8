/*
 * Carries a store area's id and name, with no behaviour.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class StoreAreaDTO
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
