using System;

namespace RalviNia.Pda.Sidekick.Controls
{
    /// <summary>
    /// A stock item picked from the stock list, and who asked for the list.
    /// </summary>
    public class StockSelectedEventArgs : EventArgs
    {
        public object Requester { get; set; }
        public int StockId { get; set; }
    }
}
