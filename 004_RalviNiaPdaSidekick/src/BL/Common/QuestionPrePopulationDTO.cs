/*
 * Data holder pairing a questionnaire instance and a question with a preset answer string.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class QuestionPrePopulationDTO
    {
        public int QuestionnaireInstanceId { get; set; }
        public int QuestionId { get; set; }
        public string Answer { get; set; }

    }
}
