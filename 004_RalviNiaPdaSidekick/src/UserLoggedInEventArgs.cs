/*
 * Two event-argument types: one carries a user id, the other a stock line's requested and optional
 * installed quantities.
 */
using System;
namespace RalviNia.Pda.Sidekick
{
    public class UserLoggedInEventArgs : EventArgs
    {
        public int UserId { get; set; }
    }
    public class InstallLineUpdatedEventArgs : EventArgs
    {
        public int StockId { get; set; }
        public int QuantityRequested { get; set; }
        public int? QuantityInstalled { get; set; }
    }
}
