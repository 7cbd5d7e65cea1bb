using System;

namespace BaseMasterData.Shared.Preferences
{
    /// <summary>
    /// The address of the licence server; a changed value becomes the only licence server.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryAppLicence : SEditTextPreferenceEntry
    {
        public SPreferenceEntryAppLicence()
        {
            Title = "lang:prefAppLicence";
            Summary = "lang:prefAppLicenceSum";
            Key = "appLicencePath";
            DefaultValue = "http://127.0.0.1/activation";
        }
    }
}
