using System;

namespace BaseMasterData.Shared.Preferences
{
    /// <summary>
    /// Checkbox preference that keeps the language icon out of the main menu until the user
    /// switches it on.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryShowSelectLanguageIconInMainMenu : SCheckBoxPreferenceEntry
    {
        public SPreferenceEntryShowSelectLanguageIconInMainMenu()
        {
            Title = "lang:prefShowSelectLanguageIconInMainMenu";
            Summary = "lang:prefShowSelectLanguageIconInMainMenuSum";
            Key = "showSelectLanguageIconInMainMenu";
            DefaultValue = false;
        }
    }
}
