using System;

namespace BaseMasterData.Shared.Preferences
{
    /// <summary>
    /// Hides the data grid of the page PageId; the value is stored per page.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryHideDataGridSControl : SCheckBoxPreferenceEntry
    {
        public int? PluginId;

        public SPreferenceEntryHideDataGridSControl()
        {
            Title = "lang:prefHideDataGridSControl";
            Summary = "lang:prefHideDataGridSControlSum";
            Key = "hideDataGridSControl";
            DefaultValue = false;
        }
    }
}
