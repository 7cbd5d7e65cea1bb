using System;

namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// Carries the title text unchanged; it may be null.
    /// </summary>
    public class TitleChangedEventArgs : EventArgs
    {
        public string Title { get; }

        public TitleChangedEventArgs(string title)
        {
            Title = title;
        }
    }
}
