/*
 * Supplies four text preferences holding the status suffix for open, in-progress, parked and
 * processed orders. GetAllSPreferences builds one edit-text entry per suffix through the getters
 * below. Each getter builds a key from a fixed name plus Category.PluginId and Category.ModuleId,
 * then looks that key up on the current SmartForm with the matching field as fallback. Category
 * must therefore be set before the getters run.
 */
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SPreferenceEntryOrderStatusSuffix_Warehouse : SPreferenceEntry, IComposedSPreferenceEntry
    {
        /// <summary>
        /// Returns the entries in the order open, in progress, parked, processed, which differs
        /// from the field order below.
        /// </summary>
        public List<SPreferenceEntry> GetAllSPreferences()
        {
            return new List<SPreferenceEntry>()
            {
                this.GetSPreferenEntryStatusOpen(),
                this.GetSPreferenEntryStatusInProgress(),
                this.GetSPreferenEntryStatusParked(),
                this.GetSPreferenEntryStatusProcessed()
            };
        }

        /// <summary>
        /// The suffixes are plain strings with no validation here, so any text, including an empty
        /// one, passes through to the lookup fallback unchanged.
        /// </summary>
        [Description("Status-Suffix für offene Aufträge (üblicherweise 0)")]
        public string OrderStatusSuffixOpen = "0";

        [Description("Status-Suffix für geparkte Aufträge (üblicherweise 10)")]
        public string OrderStatusSuffixParked = "10";

        [Description("Status-Suffix für Aufträge, die in Bearbeitung sind (üblicherweise 20)")]
        public string OrderStatusSuffixInProgress = "20";

        [Description("Status-Suffix für Aufträge, die abgeschlossen sind (bei einstufigen Prozessen üblicherweise 100)")]
        public string OrderStatusSuffixProcessed = "100";

        public SPreferenceEntryOrderStatusSuffix_Warehouse()
        {
            this.Title = "Auftragsstatus";
            this.Summary = "Status-Suffixe für Aufträge";
        }

        /// <summary>
        /// Key name "orderStatusSuffixOpen"; the string lookup falls back on "0" unless the field
        /// was changed.
        /// </summary>
        public SPreferenceEntry GetSPreferenEntryStatusOpen()
        {
            string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("orderStatusSuffixOpen", this.Category.PluginId, this.Category.ModuleId);

            return new SEditTextPreferenceEntry()
            {
                Category = this.Category,
                Title = "Status-Suffix offene Aufträge",
                Summary = "Status-Suffix offene Aufträge",
                Key = preferenceKey,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<string>(preferenceKey, this.OrderStatusSuffixOpen)
            };
        }

        /// <summary>
        /// Key name "orderStatusSuffixInProgress"; falls back on OrderStatusSuffixInProgress,
        /// initially "20".
        /// </summary>
        public SPreferenceEntry GetSPreferenEntryStatusInProgress()
        {
            string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("orderStatusSuffixInProgress", this.Category.PluginId, this.Category.ModuleId);

            return new SEditTextPreferenceEntry()
            {
                Category = this.Category,
                Title = "Status-Suffix Aufträge in Bearbeitung",
                Summary = "Status-Suffix Aufträge in Bearbeitung",
                Key = preferenceKey,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<string>(preferenceKey, this.OrderStatusSuffixInProgress)
            };
        }

        /// <summary>
        /// Key name "orderStatusSuffixParked"; falls back on OrderStatusSuffixParked, initially
        /// "10".
        /// </summary>
        public SPreferenceEntry GetSPreferenEntryStatusParked()
        {
            string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("orderStatusSuffixParked", this.Category.PluginId, this.Category.ModuleId);

            return new SEditTextPreferenceEntry()
            {
                Category = this.Category,
                Title = "Status-Suffix geparkte Aufträge",
                Summary = "Status-Suffix geparkte Aufträge",
                Key = preferenceKey,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<string>(preferenceKey, this.OrderStatusSuffixParked)
            };
        }

        /// <summary>
        /// Key name "orderStatusSuffixProcessed"; falls back on OrderStatusSuffixProcessed,
        /// initially "100".
        /// </summary>
        public SPreferenceEntry GetSPreferenEntryStatusProcessed()
        {
            string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("orderStatusSuffixProcessed", this.Category.PluginId, this.Category.ModuleId);

            return new SEditTextPreferenceEntry()
            {
                Category = this.Category,
                Title = "Status-Suffix abgeschlossene Aufträge",
                Summary = "Status-Suffix abgeschlossene Aufträge",
                Key = preferenceKey,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<string>(preferenceKey, this.OrderStatusSuffixProcessed)
            };
        }
    }
}
