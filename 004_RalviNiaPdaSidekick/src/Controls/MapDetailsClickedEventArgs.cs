/*
 * Event data carrying only a post code string for a map request.
 */
using System;

namespace RalviNia.Pda.Sidekick.Controls
{
    public class MapDetailsClickedEventArgs : EventArgs
    {
        public string PostCode { get; set; }
    }
}
