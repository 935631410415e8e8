/*
 * Event data carrying updated task comment text and job comment text as two plain settable
 * strings.
 */
using RalviNia.Pda.Sidekick.BL.Common;
using System;

namespace RalviNia.Pda.Sidekick.Controls
{
    public class CommentsUpdatedEventArgs : EventArgs
    {
        public string TaskComments { get; set; }
        public string JobComments { get; set; }
    }
}
