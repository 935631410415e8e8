/*
 * Event data carrying a status message and an optional progress value.
 */
using System;

namespace RalviNia.Pda.Sidekick
{
    public class ProgressEventArgs : EventArgs
    {
        public string Message { get; set; }
        public decimal? Progress { get; set; }
    }
}
