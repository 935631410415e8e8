/*
 * Carries one timing record: its type and user, a start time, optional end and moment times, an
 * upload flag and a description.
 */
using System;

namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class TimingDTO
    {
        public int TypeId { get; set; }
        public int UserId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public DateTime? Moment { get; set; }
        public bool Uploaded { get; set; }
        public string Description { get; set; }
    }
}
