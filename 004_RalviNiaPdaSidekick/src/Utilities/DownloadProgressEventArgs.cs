/*
 * Event data for a download's status and byte counts. Progress is 100 / total * downloaded, so 250
 * of 1000 bytes gives 25; it is 0 when the total is zero or negative.
 */
using System;

namespace RalviNia.Pda.Sidekick.Utilities
{
    public class DownloadProgressEventArgs : EventArgs
    {
        public string Status { get; set; }
        public long TotalFileSize { get; set; }
        public long DownloadedSize { get; set; }

        public decimal Progress
        {
            get
            {
                return (TotalFileSize > 0) ? new decimal(100)/TotalFileSize*DownloadedSize : new decimal(0);
            }
        }
    }
}
