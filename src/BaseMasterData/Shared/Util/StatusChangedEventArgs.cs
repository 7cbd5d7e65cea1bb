using System;

namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// Carries the status text unchanged; it may be null.
    /// </summary>
    public class StatusChangedEventArgs : EventArgs
    {
        public string Status { get; }

        public StatusChangedEventArgs(string status)
        {
            Status = status;
        }
    }
}
