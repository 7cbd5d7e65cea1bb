using System;

namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// Carries the progress value exactly as given; no range is enforced here.
    /// </summary>
    public class ProgressChangedEventArgs : EventArgs
    {
        public int Progress { get; }

        public ProgressChangedEventArgs(int progress)
        {
            Progress = progress;
        }
    }
}
