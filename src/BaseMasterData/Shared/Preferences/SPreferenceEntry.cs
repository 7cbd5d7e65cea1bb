using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;
using System;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.Preferences
{
    /// <summary>
    /// Base of every settings entry. The value is stored under Key, scoped by the category's
    /// plugin and module and, when set, by PageId.
    /// </summary>
    [Serializable]
    public abstract class SPreferenceEntry
    {
        #region [attributes]
        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string Title;
        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string Summary;
        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Identity, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string Key;
        public int? PageId;
        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int Position;
        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool IsVisible = true;
        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string IsVisibleCondition;
        public bool IsEditable = true;
        public bool IsAvailableOnlyInMainMenu;
        public bool IsAvailableOnlyInLogin;
        public bool IsVisibleOnlyInMainMenu;
        public bool IsVisibleOnlyInLogin;

        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? BeforePreferenceChangedActionListId;
        [BaseConfig.BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? AfterPreferenceChangedActionListId;

        /// <summary>
        /// Set by the category or inter entry that holds this entry.
        /// </summary>
        [XmlIgnore, JsonIgnore]
        [BaseConfig.BaseConfig(EBaseConfigAttributeVisibility.Invisible)]
        public SPreferenceCategory Category;

        [XmlIgnore, JsonIgnore]
        [BaseConfig.BaseConfig(EBaseConfigAttributeVisibility.Invisible)]
        public SPreferenceInterEntry ParentInterEntry;

        /// <summary>
        /// Code-built entries only; runs after a changed value has been stored.
        /// </summary>
        [NonSerialized, XmlIgnore, JsonIgnore]
        public Action PreferenceChanged;
        #endregion

        #region [methods]
        /// <summary>
        /// Gibt an ob der Preferences Eintrag gerade sichtbar sein soll.
        /// Man kann dies überschreiben um den Eintrag abhängig zu machen etc.
        /// </summary>
        public virtual bool IsCurrentlyVisible()
        {
            return IsVisible && (string.IsNullOrEmpty(IsVisibleCondition) ||
                                 SmartUtil.EvaluateConditionString(SmartUtil.ReplacePlaceholdersWithValues(IsVisibleCondition)));
        }

        public virtual bool IsCurrentlyEditable()
        {
            return IsEditable;
        }
        #endregion
    }
}
