/*
 * Event data that says whether a number pad should be visible.
 */
using System;

namespace RalviNia.Pda.Sidekick.Controls.Tasks.Installation
{
    public class NumberPadVisibilityEventArgs : EventArgs
    {
        public bool Visible { get; set; }
    }
}
