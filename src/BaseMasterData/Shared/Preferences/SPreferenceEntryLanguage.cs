using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BaseMasterData.Shared.Preferences
{
    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen hinzu mit der man die App-Sprache wählen kann.
    /// The language codes are the entry keys, their names the entry values.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryLanguage : SListPreferenceEntry
    {
        public SPreferenceEntryLanguage()
        {
            Title = "lang:prefLanguage";
            Summary = "lang:prefLanguageSum";
            Key = "language";
            EntriesArrayResName = "languages";
            EntryValuesArrayResName = "languagesValues";
            DefaultValue = "de-DE";
        }

        /// <summary>
        /// Without configured keys, every language of the language database is offered.
        /// </summary>
        public override List<string> EntriesKeys => CustomEntriesKeys?.Count > 0 ? CustomEntriesKeys : DataAccess.GetAllLanguageCodes() ?? new List<string>();

        /// <summary>
        /// Without configured values, the native name of each language, in the order of the keys.
        /// </summary>
        public override List<string> EntriesValues => CustomEntriesValues?.Count > 0 ? CustomEntriesValues : EntriesKeys.Select(x => new CultureInfo(x).NativeName).ToList();
    }
}
