/*
 * Event data for a time selection: the chosen time, the moment the event happened, and the
 * clocking type.
 */
using System;

namespace RalviNia.Pda.Sidekick.Controls.Timing
{
    /// <summary>
    /// Time selected event arguments.
    /// </summary>
    public class TimeSelectedEventArgs : EventArgs
    {
        public DateTime SelectedValue { get; set; }
        public DateTime EventMoment { get; set; }
        public ClockingType ClockingType { get; set; }
    }
}
