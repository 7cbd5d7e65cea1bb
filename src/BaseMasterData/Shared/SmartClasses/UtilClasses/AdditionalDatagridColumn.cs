using System;
using System.Collections.Generic;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Json;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses
{
    /// <summary>
    /// Configuration of an extra datagrid column: identity, layout, sorting, check-box and
    /// combo-box options.
    /// </summary>
    [Serializable()]
    public class AdditionalDatagridColumn
    {
        #region Identity

        /// <summary>
        /// Read-only in the configuration view; it identifies the column.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Identity,
              EBaseConfigAttributeVisibility.ReadOnly,
              EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int Id;

        #endregion

        #region Layout
#pragma warning disable +BaseConfigProperty

        [BaseConfig(EBaseConfigAttributeCategory.Layout,
              EBaseConfigAttributeVisibility.Visible,
              EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool IsVisible = true;

        [BaseConfig(EBaseConfigAttributeCategory.Layout,
              EBaseConfigAttributeVisibility.Visible,
              EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [JsonIgnoreSerializationIfDefault()]
        public string IsVisibleCondition;

        /// <summary>
        /// When AllowHtmlCodeInDataGridName is set on a custom column, this name is also the key
        /// for the column's query value.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout,
              EBaseConfigAttributeTriggerGUI.RebuildPreviewAndTreeViewAndAttributeList)]
        [JsonIgnoreSerializationIfDefault()]
        public string DataGridName;

        /// <summary>
        /// Nullable; the index comparer sorts columns without an index before those that have
        /// one.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout,
              EBaseConfigAttributeTriggerGUI.RebuildPreviewAndTreeViewAndAttributeList)]
        public int? DataGridIndex;

        [BaseConfig(EBaseConfigAttributeCategory.Layout,
              EBaseConfigAttributeVisibility.Visible,
              EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EDataGridHorizontalAlignment DataGridAlignment;


        /// <summary>
        /// Größe der Spalte im Datagrid
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout,
              EBaseConfigAttributeVisibility.Visible,
              EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public SSize DataGridSpace = new SSize(100, -2);

        /// <summary>
        /// Breite der Spalte (die Breite von DataGridSpace)
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public int DataGridWidth
        {
            get => DataGridSpace.Width;
            set => DataGridSpace.Width = value;
        }

        /// <summary>
        /// Kurzbezeichnung: ein lang:-Name mit der Endung "Short"
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public bool UseShortLabel => DataGridName != null && DataGridName.EndsWith("Short");

        /// <summary>
        /// Spalte in der Anzahl der Vielfachen einer DataRow breit machen
        /// - DataGridSpace wird ignoriert
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout,
              EBaseConfigAttributeVisibility.Visible,
              EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool UseAutoWeight = true;

        /// <summary>
        /// Soll die Spalte im Portrait gezeigt werden, Spalte muss auch in Landscape gezeigt werden 
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout,
              EBaseConfigAttributeVisibility.Visible,
              EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool IsShownInPortrait = true;

        /// <summary>
        /// Soll die Spalte im Landscape gezeigt werden  
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout,
              EBaseConfigAttributeVisibility.Visible,
              EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool IsShownInLandscape = true;

        /// <summary>
        /// Kept only so older configurations still deserialize; DataGridFormat is the current
        /// format setting.
        /// </summary>
        [Obsolete()]
        [BaseConfig(EBaseConfigAttributeCategory.Layout,
              EBaseConfigAttributeVisibility.Visible,
              EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string NumericFormat;

        [BaseConfig(EBaseConfigAttributeCategory.Layout,
              EBaseConfigAttributeVisibility.Visible,
              EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string DataGridFormat;

        [BaseConfig(EBaseConfigAttributeCategory.Layout,
              EBaseConfigAttributeVisibility.Visible,
              EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool AllowSorting;

        [BaseConfig(EBaseConfigAttributeCategory.Layout,
              EBaseConfigAttributeTriggerGUI.RebuildPreviewAndTreeViewAndAttributeList)]
        public string ColumnName;

        /// <summary>
        /// Editing bool cells as check boxes only applies to columns holding bool values.
        /// </summary>
        public bool IsCheckableIfBool = false;

        public bool ShowCheckBoxInDataGridIfBool = true;

        /// <summary>
        /// Only matters when the column is checkable.
        /// </summary>
        public bool UpdateDatabaseIfCheckable = false;

        /// <summary>
        /// Only matters when the column is checkable.
        /// </summary>
        public bool IsExclusivelyCheckable = false;

        public bool ShowComboBoxInDataGridIfString = false;

        /// <summary>
        /// Null means no extra line spacing is configured.
        /// </summary>
        public int? CellAdditionalLineSpacing = null;

        /// <summary>
        /// Maximale Anzahl an Checkmarks
        /// - wenn MaxItems verwendet wird, ist automatisch Radioselect
        /// - wertemenge im Format "MinValue,MaxValue"
        /// </summary>
        public string MaxItemsCheckable = null;

        /// <summary>
        /// Zellenränder in dp (displayunabhängig)
        /// </summary>
        [JsonIgnoreSerializationIfDefault()]
        public SMargin CellMargin = new SMargin();

        public bool IsEditableInPreferences = false;

        #endregion

    }

    /// <summary>
    /// Vergleiche zwischen "AdditionalDatagridColumns"-Objekte auf Basis der darin enthaltenen DataGridIndex's
    /// </summary>
    public class AdditionalDatagridColumnSortByDataGridIndexTarget : IComparer<AdditionalDatagridColumn>
    {

        /// <summary>
        /// Vergleiche die DataGridIndex's
        /// </summary>
        public int Compare(AdditionalDatagridColumn obj1, AdditionalDatagridColumn obj2)
        {
            // Nulls sort before any column; two nulls compare equal.
            if (obj1 == null)
                if (obj2 == null)
                    return 0;
                else
                    // If obj1 is null and obj2 is not null => obj1 = null < obj2
                    return -1;

            // If obj1 is not null...
            if (obj2 == null)
                // ...and obj2 is null => obj1 is greater
                return 1;
            else
                // ...and obj2 is not null 
                // => Compare the properties of both
                return Nullable.Compare(obj1.DataGridIndex, obj2.DataGridIndex);
        }

    }
}
