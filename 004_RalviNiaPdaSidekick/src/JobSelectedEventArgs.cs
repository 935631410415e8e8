using System;

namespace RalviNia.Pda.Sidekick {
    /// <summary>
    /// Provides data for job selection.
    /// </summary>
    public class JobSelectedEventArgs : EventArgs {
        
        /// <summary>
        /// The selected job id.
        /// </summary>
        public int JobId {
            get;
            set;
        }
        
        public int OutletId {
            get;
            set;
        }
    }
}
