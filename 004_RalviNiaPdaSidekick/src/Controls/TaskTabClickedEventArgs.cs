/*
 * Event payload carrying a single task Id for a tab click.
 */
using System;

namespace RalviNia.Pda.Sidekick.Controls
{
    public class TaskTabClickedEventArgs : EventArgs
    {
        public int TaskId { get; set; }
    }
}
