namespace RalviNia.Pda.Sidekick.Common
{
    /// <summary>
    /// The repair type chosen on a repair task, kept in the task's XmlFromPda.
    /// </summary>
    public class RepairTypeData
    {
        public int RepairTypeId { get; set; }
    }
}
