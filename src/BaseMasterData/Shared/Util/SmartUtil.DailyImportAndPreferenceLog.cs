/*
 * Runs the project's data import action list at most once per calendar day on login, and builds
 * readable log lines for preference entries. The import writes its timestamps only after success.
 * Each log helper expands a composite preference entry into generated entries, keeps those with a
 * stored value, and hands them to AddPreferenceLogLine, which appends one formatted line to the
 * caller's list. All preference reads and writes go through CurrentSmartForm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtil
    {
        /// <summary>
        /// Performs the data import action list once per day when a user logs in.
        /// </summary>
        /// <returns>False if the data import failed, otherwise true</returns>
        private static bool PerformDailyLoginDataImport()
        {
            ISmartForm smartForm = SmartUtil.CurrentSmartForm;
            DateTime lastLoginDataImportTime = smartForm.GetDateTimePref("LastLoginDataImportTime", default(DateTime));
            // Only dates are compared. A missing preference yields default(DateTime), which is
            // earlier than today, so the first login imports. A stored time later today or in the
            // future skips the import.
            if (DateTime.Now.Date <= lastLoginDataImportTime.Date)
                return true;

            SActionList dataImportActionList = SmartUtil.ProjectConfig.ProjectActionLists.Find(x => x.Id == SmartUtil.ProjectConfig.DataImportActionListId);
            dataImportActionList.PlayGoodBeepOnSuccess = false;
            // Blocks on .Result until the action list finishes. Because the timestamps below are
            // written only on success, a failed import is tried again at the next login.
            bool success = dataImportActionList.Perform(true, false).Result;
            if (!success)
                return false;

            // Both timestamps are set, so a login import also counts as the last general data
            // import.
            SmartUtil.CurrentSmartForm.SetPrefValue("LastLoginDataImportTime", DateTime.Now);
            SmartUtil.CurrentSmartForm.SetPrefValue("LastDataImportTime", DateTime.Now);
            return true;
        }

        /// <summary>
        /// Adds a readable line with keys, value and state of the preference entry
        /// </summary>
        private static void AddPreferenceLogLine(List<string> lines, SPreferenceCategory prefCat, SPreferenceEntry prefEntry)
        {
            // Entries without a key have no preference to look up and produce no line.
            if (string.IsNullOrEmpty(prefEntry.Key))
                return;

            // Both key forms come from the same entry key, plugin, module and page ids; the second
            // form is the one used to read the stored value.
            string webServiceKey = SmartUtil.GeneratePrefEntryKeyForWebService(prefEntry.Key, prefCat.PluginId, prefCat.ModuleId, prefEntry.PageId);
            string zalraRixKey = SmartUtil.GeneratePrefEntryKeyForZalraRix(prefEntry.Key, prefCat.PluginId, prefCat.ModuleId, prefEntry.PageId);

            SCheckBoxPreferenceEntry checkBoxEntry = prefEntry as SCheckBoxPreferenceEntry;
            // Check box entries are read as bool with their own default. Any other entry is read
            // untyped and falls back to the string "null" when nothing is stored.
            object value = checkBoxEntry != null
                ? (object)SmartUtil.CurrentSmartForm.GetPrefValue<bool>(zalraRixKey, checkBoxEntry.DefaultValue)
                : SmartUtil.CurrentSmartForm.GetUnknownPrefValue(zalraRixKey, "null");

            string title = !string.IsNullOrEmpty(prefEntry.Title) ? SmartUtil.Translate(prefEntry.Title, true) : "N/A";
            // A parent title is prefixed, so a parent "B" with entry "A" gives "B, A".
            if (prefEntry.ParentInterEntry != null)
                title = SmartUtil.Translate(prefEntry.ParentInterEntry.Title, true) + ", " + title;

            lines.Add(string.Format("'{0}': WS-Key = '{1}', BS-Key = '{2}', Value = '{3}', Type = {4}, IsVisible = {5}, IsEditable = {6}",
                title, webServiceKey, zalraRixKey, value, value.GetType().Name, prefEntry.IsVisible, prefEntry.IsEditable));
        }

        private static void AddSControlsEditLogLines(List<string> lines, SPreferenceCategory prefCat, SPreferenceEntrySControlsEdit scontrolsEdit, EProductManagement? productManagement)
        {
            // A null or non-positive PluginId, or a missing PageId, means no control manager can
            // be looked up, so nothing is logged.
            if (!(prefCat.PluginId > 0) || !scontrolsEdit.PageId.HasValue)
                return;

            SControlManager scm = SmartUtil.GetPluginById(prefCat.PluginId.Value).Scms.Find(x => x.PageId == scontrolsEdit.PageId);
            List<SControlIO> editableControls = scm.SControls
                .OfType<SControlIO>()
                .Where(y => (!string.IsNullOrEmpty(y.ColumnName) || y is SFilter) && y.IsEditableInPreferences)
                .ToList();

            foreach (SControlIO scontrol in editableControls)
            {
                // Declared inside the loop, so each control's category is generated with position
                // 1.
                int position = 1;
                SPreferenceCategory controlCategory = scontrolsEdit.GenerateCategoryForSControl(scontrol, position++, productManagement);
                foreach (SPreferenceEntry entry in controlCategory.Entries)
                {
                    // Only values actually stored are logged. The generated controlCategory is
                    // passed on, so its plugin and module ids shape the keys.
                    if (SmartUtil.CurrentSmartForm.GetUnknownPrefValue(entry.Key, null) != null)
                        AddPreferenceLogLine(lines, controlCategory, entry);
                }
            }
        }

        private static void AddAdditionalDatagridColumnLogLines(List<string> lines, SPreferenceCategory prefCat, SPreferenceEntryAdditionalDatagridColumnEdit additionalDataGridColumn)
        {
            if (!additionalDataGridColumn.PageId.HasValue)
                return;

            foreach (SPreferenceCategory category in additionalDataGridColumn.GenerateCategrories())
            {
                foreach (SPreferenceEntry entry in category.Entries)
                {
                    if (SmartUtil.CurrentSmartForm.GetUnknownPrefValue(entry.Key, null) != null)
                        AddPreferenceLogLine(lines, prefCat, entry);
                }
            }
        }

        private static void AddSDataGridEditLogLines(List<string> lines, SPreferenceCategory prefCat, SPreferenceEntrySDataGridEdit sDataGridEdit)
        {
            if (!sDataGridEdit.PageId.HasValue)
                return;

            foreach (SPreferenceEntry entry in sDataGridEdit.GeneratePreferenceEntries())
            {
                if (SmartUtil.CurrentSmartForm.GetUnknownPrefValue(entry.Key, null) != null)
                    AddPreferenceLogLine(lines, prefCat, entry);
            }
        }

        private static void AddArticleTextLogLines(List<string> lines, SPreferenceCategory prefCat, SPreferenceEntryArticleText articleText)
        {
            // Unlike the other helpers, no PageId is required before generating entries.
            foreach (SPreferenceEntry entry in articleText.GeneratePreferenceEntries())
            {
                if (SmartUtil.CurrentSmartForm.GetUnknownPrefValue(entry.Key, null) != null)
                    AddPreferenceLogLine(lines, prefCat, entry);
            }
        }
    }
}
