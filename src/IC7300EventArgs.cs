using System;

namespace ICOM7300Memories
{
    /// <summary>
    /// Event data sent when a radio transaction has completed.
    /// </summary>
    public class IC7300EventArgs : EventArgs
    {
        /// <summary>
        /// Number of the memory channel that was just written or read.
        /// </summary>
        /// 
        /// <value>
        /// Returns an int.
        /// </value>
        public int CompletedRecordNumber { get; set; }
    }
}
