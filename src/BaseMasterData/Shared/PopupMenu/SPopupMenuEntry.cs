using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.PopupMenu
{
    /// <summary>
    /// One entry of a page's popup or context menu; an entry with sub-entries opens a submenu.
    /// </summary>
    [Serializable]
    public class SPopupMenuEntry
    {
        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Identity, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int Id;
        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string Title;
        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int Position;
        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public SButtonImage ButtonImage = SButtonImage.IMAGE_ICON_NONE;
        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool IsVisible = true;
        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string IsVisibleCondition;

        /// <summary>
        /// Each state must be VisibleEnabled for the entry to stay enabled in that situation.
        /// </summary>
        public EVisibilityViewState EmptyDataGridVisibility = EVisibilityViewState.VisibleEnabled;
        public EVisibilityViewState DeletedPositionVisibility = EVisibilityViewState.VisibleEnabled;
        public EVisibilityViewState NotInProgressPositionVisibility = EVisibilityViewState.VisibleEnabled;

        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? ActionListId;

        /// <summary>
        /// Code-built entries only; the argument is the view of the clicked entry.
        /// </summary>
        [NonSerialized, XmlIgnore, JsonIgnore]
        public Action<object> Action;

        [BaseConfig.BaseConfig(EBaseConfigAttributeVisibility.Invisible)]
        public List<SPopupMenuEntry> SubEntries { get; } = new List<SPopupMenuEntry>();

        [XmlIgnore, JsonIgnore]
        public SPopupMenuEntry Parent;

        public bool HasSubEntries()
        {
            return SubEntries != null && SubEntries.Any();
        }

        /// <summary>
        /// Adding the same entry twice is ignored.
        /// </summary>
        public void AddSubEntry(SPopupMenuEntry entry)
        {
            if (SubEntries.Contains(entry))
                return;
            SubEntries.Add(entry);
            entry.Parent = this;
        }

        public void ClearSubEntries()
        {
            foreach (var entry in SubEntries)
                entry.Parent = null;
            SubEntries.Clear();
        }

        /// <summary>
        /// An empty condition counts as true.
        /// </summary>
        public bool IsCurrentlyVisible()
        {
            return IsVisible && (string.IsNullOrEmpty(IsVisibleCondition) || SmartUtil.EvaluateConditionString(SmartUtil.ReplacePlaceholdersWithValues(IsVisibleCondition)));
        }
    }
}
