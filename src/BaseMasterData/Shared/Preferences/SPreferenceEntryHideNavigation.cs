using System;

namespace BaseMasterData.Shared.Preferences
{
    /// <summary>
    /// Checkbox preference that keeps the navigation shown until the user turns it on.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryHideNavigation : SCheckBoxPreferenceEntry
    {
        public SPreferenceEntryHideNavigation()
        {
            Title = "lang:prefHideNavigation";
            Summary = "lang:prefHideNavigationSum";
            Key = "hideNavigationEnabled";
            DefaultValue = false;
        }
    }
}
