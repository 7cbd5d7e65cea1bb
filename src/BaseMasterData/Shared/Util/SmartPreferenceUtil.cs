using System.Collections.Generic;
using BaseMasterData.Shared.Preferences;

namespace BaseMasterData.Shared.Util
{
    public static class SmartPreferenceUtil
    {
        /// <summary>
        /// Schreibt eine Zeile mit Titel, Schlüssel und aktuellem Wert einer Einstellung in den
        /// Einstellungsbericht. Einträge ohne Schlüssel (z.B. Buttons) werden nur mit Titel geschrieben.
        /// </summary>
        public static void WriteAppPreferenceEntry(SPreferenceEntry entry, SPreferenceCategory category, List<string> lines)
        {
            var title = SmartUtil.Translate(entry.Title, true);

            if (string.IsNullOrEmpty(entry.Key))
            {
                lines.Add("  '" + title + "'");
                return;
            }

            var key = SmartUtil.CurrentSmartForm.GenerateGetKeyForPage(entry.Key, category.PluginId, category.ModuleId, entry.PageId);
            lines.Add("  '" + title + "' (" + key + "): " + SmartUtil.CurrentSmartForm.GetUnknownPrefValue(key, null));
        }
    }
}
