/*
 * Event payload with a task Id and a database-updated flag.
 */
using System;

namespace RalviNia.Pda.Sidekick.Controls
{
    public class TaskControlUpdateEventArgs : EventArgs
    {
        public int TaskId;
        public bool DatabaseUpdated;
    }
}
