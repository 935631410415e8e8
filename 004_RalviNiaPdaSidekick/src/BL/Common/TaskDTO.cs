/*
 * Plain data holder for one task of a job, tied by JobId; JobBL.CanCompleteJob appends every
 * task's EngineerComments to the job's comment when checking the project's minimum comment length.
 */
using System;

namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class TaskDTO
    {
        public int Id { get; set; }
        public int JobId { get; set; }
        public int TypeId { get; set; }
        public int Ordinal { get; set; }

        public string Instructions { get; set; }
        public bool PhotoTaken { get; set; }

        public bool? Actioned { get; set; }

        public DateTime? Started { get; set; }
        public DateTime? Finished { get; set; }
        public string EngineerComments { get; set; }
        public string XmlFromPda { get; set; }
    }
}
