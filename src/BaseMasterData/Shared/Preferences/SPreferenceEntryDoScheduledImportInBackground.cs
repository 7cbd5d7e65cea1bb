/*
 * A checkbox preference preset with a language-key title and summary, the fixed key
 * doScheduledImportInBackground, and checked by default.
 */
using System;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SPreferenceEntryDoScheduledImportInBackground : SCheckBoxPreferenceEntry
    {
        public SPreferenceEntryDoScheduledImportInBackground()
        {
            Title = "lang:prefDoScheduledImportInBackground";
            Summary = "lang:prefDoScheduledImportInBackgroundSum";
            Key = "doScheduledImportInBackground";
            DefaultValue = true;
        }
    }
}
