/*
 * Expands an article-text preference into two text entries: the product columns to read and the
 * format string that combines them. Each key is built from a fixed base key, the category's plugin
 * and module ids and this entry's page id. Each default is the stored page value, falling back to
 * the fields below.
 */
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SPreferenceEntryArticleText : SPreferenceEntry
    {
        /// <summary>
        /// A semicolon-separated column list that is the fallback default for the generated columns
        /// entry.
        /// </summary>
        public string CsProductColumns = "Text1;Text2";
        /// <summary>
        /// The fallback composite format, with two placeholders on separate lines.
        /// </summary>
        public string FormatString = "{0}\r\n{1}";

        public SPreferenceEntryArticleText() : base()
        {
            Title = "Artikeltext";
        }

        /// <summary>
        /// The positions are fixed: the columns entry is first at 1 and the format entry second at
        /// 2.
        /// </summary>
        public List<SPreferenceEntry> GeneratePreferenceEntries()
        {
            List<SPreferenceEntry> SPreferenceEntries = new List<SPreferenceEntry>();

            SPreferenceEntries.Add(GenerateEntryCsProductColumns(1));
            SPreferenceEntries.Add(GenerateEntryFormatString(2));

            return SPreferenceEntries;
        }

        private SPreferenceEntry GenerateEntryCsProductColumns(int position)
        {
            const string baseKey = "articleTextCsProductColumns";
            int? pluginId = Category?.PluginId;
            int? moduleId = Category?.ModuleId;
            int? pluginStatePageId = PageId;
            // Without a category the plugin id falls back to 0 and the module id stays null, so a
            // key is still built.
            string key = SmartUtil.GeneratePrefEntryKeyForZalraRix(baseKey, pluginId ?? 0, moduleId, pluginStatePageId);
            SPreferenceEntry entry = new SEditTextPreferenceEntry()
            {
                Title = "CsProductColumns",
                Position = position,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(key, CsProductColumns),
                Key = key,
                PageId = PageId,
                IsOptional = true,
            };
            return entry;
        }

        private SPreferenceEntry GenerateEntryFormatString(int position)
        {
            const string baseKey = "articleTextFormatString";
            int? pluginId = Category?.PluginId;
            int? moduleId = Category?.ModuleId;
            int? pluginStatePageId = PageId;
            string key = SmartUtil.GeneratePrefEntryKeyForZalraRix(baseKey, pluginId ?? 0, moduleId, pluginStatePageId);
            SPreferenceEntry entry = new SEditTextPreferenceEntry()
            {
                Title = "FormatString",
                Position = position,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(key, FormatString),
                Key = key,
                PageId = PageId,
                IsOptional = true,
            };
            return entry;
        }
    }
}
