namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class AnswerDTO
    {
        public int TaskId { get; set; }
        /// <summary>
        /// Instance number increments from 0
        /// Repeat groups will have multiple instances, where as the others will have only 1.
        /// Default to 0 for Simple and roll groups
        /// </summary>
        public int InstanceId { get; set; }
        public int QuestionId { get; set; }

        // Text or enum answer
        public string Value { get; set; }
        public bool Skipped { get; set; }
        public int Score { get; set; }
        public int Contribution { get; set; }
    }
}
