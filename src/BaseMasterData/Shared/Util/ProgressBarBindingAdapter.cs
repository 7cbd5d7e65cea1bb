using System.Threading;

namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// Carries the progress of a long-running task to a progress bar: the task calls the Invoke*
    /// methods, the form subscribes to the events and updates its dialog.
    /// </summary>
    public class ProgressBarBindingAdapter
    {
        public event ProgressChangedEventHandler ProgressChanged;
        public event StatusChangedEventHandler StatusChanged;
        public event MaxValueChangedEventHandler MaxValueChanged;
        public event TitleChangedChangedEventHandler TitleChanged;

        private int progressValue;

        public int Progress => progressValue;
        public int Max { get; private set; }

        public ProgressBarBindingAdapter() { }

        public ProgressBarBindingAdapter(int max)
        {
            Max = max;
        }

        /// <summary>
        /// Stores the progress and raises ProgressChanged only for every mod-th value, so a loop over
        /// many records does not flood the UI.
        /// </summary>
        public void InvokeProgressChangedEvent(int progress, int mod = 1)
        {
            progressValue = progress;

            if (mod <= 1 || progress % mod == 0)
            {
                ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(progress));
            }
        }

        /// <summary>
        /// Thread-safe Progress + 1 for parallel loops, raising ProgressChanged every mod-th step.
        /// </summary>
        public void InvokeIncrementProgressChangedEvent(int mod = 1)
        {
            var progress = Interlocked.Increment(ref progressValue);

            if (mod <= 1 || progress % mod == 0)
            {
                ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(progress));
            }
        }

        public void InvokeMaxValueChangedEvent(int max, string unit = null)
        {
            Max = max;
            MaxValueChanged?.Invoke(this, new MaxValueChangedEventArgs(max, unit));
        }

        public void InvokeStatusChangedEvent(string status)
        {
            StatusChanged?.Invoke(this, new StatusChangedEventArgs(SmartUtil.Translate(status)));
        }

        public void InvokeTitleChangedEvent(string title)
        {
            TitleChanged?.Invoke(this, new TitleChangedEventArgs(SmartUtil.Translate(title)));
        }
    }
}
