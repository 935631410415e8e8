/*
 * Plain record for a job, holding ids for the assigned user, outlet, type, status, service level
 * and project, plus dates and text fields. The completed date, abort code and estimated minutes
 * are nullable, so an unset value is kept distinct from zero.
 */
using System;

namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class JobDTO
    {
        public int Id { get; set; }
        public int AssignedToUserId { get; set; }
        public int OutletId { get; set; }
        public string Reference { get; set; }
        public int TypeId { get; set; }
        public int StatusId { get; set; }
        public DateTime RequiredDate { get; set; }
        public DateTime ScheduledDate { get; set; }
        public string Instructions { get; set; }
        public string EngineerComments { get; set; }
        public int ServiceLevelTypeId { get; set; }
        public int ProjectId { get; set; }
        public DateTime? CompletedDate { get; set; }
        public int? AbortCodeId { get; set; }
        public int? EstimatedMinutes { get; set; }
    }
}
