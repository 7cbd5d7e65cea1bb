/*
 * Serializable filter definition holding a column name, a comparison value with its operator, a
 * ValueIsMemberName flag and a free-form where text; its string form is just the column name.
 */
using System;
using System.ComponentModel;
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses
{
    [Serializable]
    public class StaticFilter
    {
        [BaseConfig(EBaseConfigAttributeCategory.Identity, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Die ID des StaticFilters")]
        public Int32 Id;
        [BaseConfig(EBaseConfigAttributeCategory.Other, EBaseConfigAttributeTriggerGUI.RebuildPreviewAndTreeViewAndAttributeList)]
        public string ColumnName;
        public string Value;
        public bool ValueIsMemberName = false;

        public string CustomWhere;

        /// <summary>
        /// Defaults to Equals, so a filter made with the parameterless constructor compares by
        /// equality until changed.
        /// </summary>
        public EOperator ValueOperator = EOperator.Equals;

        public StaticFilter()
        {
        }

        /// <summary>
        /// Returns null while ColumnName is unset.
        /// </summary>
        public override string ToString()
        {
            return ColumnName;
        }
    }
}
