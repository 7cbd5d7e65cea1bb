/*
 * Groups preference entries under a title and position, optionally tied to plugin and module ids,
 * and decides whether the group is shown. AddSubEntry and RemoveSubEntry keep Entries and each
 * entry's Category back-reference in step. Visibility depends on the category's own flag and
 * condition and also on whether any of its entries is visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SPreferenceCategory
    {
        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Identity, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int Id;
        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string Title;
        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int Position;
        public int? PluginId;
        public int? ModuleId;
        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string IsVisibleCondition;
        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool IsVisible = true;
        public EPreferenceAccessLevel AccessLevel;

        [BaseConfig.BaseConfig(EBaseConfigAttributeVisibility.Invisible)]
        public List<SPreferenceEntry> Entries { get; } = new List<SPreferenceEntry>();

        public bool HasEntries()
        {
            return Entries.Any();
        }

        public void AddSubEntry(SPreferenceEntry entry)
        {
            // An entry that is already present is ignored, so adding through this method never
            // creates duplicates.
            if (Entries.Contains(entry))
                return;
            Entries.Add(entry);
            // Sets the back-reference that entries read when building keys from the category's
            // plugin and module ids.
            entry.Category = this;
        }

        public void RemoveSubEntry(SPreferenceEntry entry)
        {
            if (!Entries.Contains(entry))
                return;
            Entries.Remove(entry);
            // Clearing the back-reference leaves the entry without plugin or module context.
            entry.Category = null;
        }

        public bool IsCurrentlyVisible()
        {
            // The condition is evaluated after placeholder substitution, and only when it is
            // non-empty. A category with no currently visible entries is hidden even when
            // IsVisible is true.
            return IsVisible && (string.IsNullOrEmpty(IsVisibleCondition) ||
                                 SmartUtil.EvaluateConditionString(SmartUtil.ReplacePlaceholdersWithValues(IsVisibleCondition)))
                                && Entries.Any(x => x.IsCurrentlyVisible());
        }
    }
}
