/*
 * Event data carrying a job id and the requester that raised it.
 */
using System;

namespace RalviNia.Pda.Sidekick.Controls
{
    public class JobInfoClickedEventArgs : EventArgs
    {
        public int JobId { get; set; }
        public IJobInfoRequester Caller { get; set; }
    }
}
