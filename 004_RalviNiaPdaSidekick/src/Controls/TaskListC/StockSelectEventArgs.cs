/*
 * Event data that carries only a client id for stock selection.
 */
using System;

namespace RalviNia.Pda.Sidekick.Controls.TaskListC
{
    public class StockSelectEventArgs : EventArgs
    {
        public int ClientId { get; set; }
    }
}
