/*
 * A plain property bag with no logic for one row of a job list. It holds the job's own ids and its
 * required and scheduled dates, then the outlet, project and client ids with their display text,
 * and two flags.
 */
using System;

namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class JobListDTO
    {
        public int JobId { get; set; }
        public int AssignedToUserId { get; set; }
        public DateTime RequiredDate { get; set; }
        public DateTime ScheduledDate { get; set; }
        public int JobTypeId { get; set; }
        public int JobStatusId { get; set; }

        public int JobServiceLevelId { get; set; }


        public int OutletId { get; set; }
        public string OutletName { get; set; }
        public string OutletPostcode { get; set; }

        public int ProjectId { get; set; }
        public string ProjectCode { get; set; }

        public int ClientId { get; set; }
        public string ClientName { get; set; }

        /// <summary>
        /// Whoever fills the object sets these two flags; nothing in this class derives them from
        /// the other fields.
        /// </summary>
        public bool HasInstructions { get; set; }
        public bool HasPatTest { get; set; }
    }
}
