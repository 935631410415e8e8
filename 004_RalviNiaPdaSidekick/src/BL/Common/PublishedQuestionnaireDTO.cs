/*
 * Identifies one published questionnaire by id and version, with its name.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class PublishedQuestionnaireDTO
    {
        public int Id { get; set; }
        public int Version { get; set; }
        public string Name { get; set; }
    }
}
