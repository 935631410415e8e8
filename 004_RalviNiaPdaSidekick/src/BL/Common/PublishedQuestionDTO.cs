/*
 * One question of a published questionnaire version, placed by store area and ordinal.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class PublishedQuestionDTO
    {
        public int Id { get; set; }
        public int Version { get; set; }
        public int QuestionnaireId { get; set; }
        public string Text { get; set; }
        public int StoreAreaId { get; set; }
        public int Ordinal { get; set; }
        public int AnswerTypeId { get; set; }
        public int? DropDownTypeId { get; set; }
        /// <summary>
        /// SkipId and SkipCondition are both nullable, so a question may carry neither.
        /// </summary>
        public int? SkipId { get; set; }
        public bool? SkipCondition { get; set; }
    }
}
