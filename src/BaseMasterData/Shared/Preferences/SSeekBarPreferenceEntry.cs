/*
 * Serializable preference entry for a seek bar, holding its minimum, maximum and default integer
 * values.
 */
using System;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SSeekBarPreferenceEntry : SPreferenceEntry
    {
        #region [attributes]
        public int MinValue;
        public int MaxValue;
        public int DefaultValue;
        #endregion
    }
}
