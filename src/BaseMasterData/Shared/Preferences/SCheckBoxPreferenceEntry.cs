/*
 * A preference entry holding a boolean whose starting state is DefaultValue.
 */
using System;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SCheckBoxPreferenceEntry : SPreferenceEntry
    {
        public bool DefaultValue;
    }
}
