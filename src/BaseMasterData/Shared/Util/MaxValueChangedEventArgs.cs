using System;

namespace BaseMasterData.Shared.Util
{
    public class MaxValueChangedEventArgs : EventArgs
    {
        public int Max { get; }
        /// <summary>
        /// Same value as Max.
        /// </summary>
        public int MaxValue => Max;
        /// <summary>
        /// Unit of the values (e.g. "KB"), null when the values are plain counts.
        /// </summary>
        public string Unit { get; }

        public MaxValueChangedEventArgs(int max, string unit)
        {
            Max = max;
            Unit = unit;
        }
    }
}
