/*
 * One drop-down answer option, tied to its drop-down type id.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class DropDownAnswerDTO
    {
        public int Id { get; set; }
        public int DropDownTypeId { get; set; }
        public string Text { get; set; }
    }
}
