/*
 * Links a task to a questionnaire version and instance, and records the last answered question,
 * which may be null.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class TaskQuestionnaireDTO
    {
        public int TaskId { get; set; }
        public int QuestionnaireId { get; set; }
        public int Version { get; set; }
        public int InstanceId { get; set; }
        public int? LastAnsweredQuestionId { get; set; }
    }
}
