/*
 * A checkbox preference preset with a language-key title and summary, the fixed key
 * checkImportOnStartModule, and checked by default.
 */
using System;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SPreferenceEntryCheckImportOnStartModule : SCheckBoxPreferenceEntry
    {
        public SPreferenceEntryCheckImportOnStartModule()
        {
            Title = "lang:prefCheckImportOnStartModule";
            Summary = "lang:prefCheckImportOnStartModuleSum";
            Key = "checkImportOnStartModule";
            DefaultValue = true;
        }
    }
}
