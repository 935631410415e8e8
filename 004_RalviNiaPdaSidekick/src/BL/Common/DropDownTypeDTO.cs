/*
 * Plain data holder pairing an integer Id with a display Name.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class DropDownTypeDTO
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
