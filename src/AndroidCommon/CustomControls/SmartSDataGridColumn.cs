using System;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;

namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// One column of a data grid as the grid draws it, taken from a field (SControl) or from an
    /// additional column of the grid. The size is a copy, so the automatic weights that
    /// GetAllDataGridColumns sets do not change the configuration.
    /// </summary>
    public class SmartSDataGridColumn
    {
        private readonly SControl sControl;

        public string ColumnName;
        public string DataGridName;
        public int? DataGridIndex;
        public SSize DataGridSpace;
        public bool UseAutoWeight;
        public EDataGridHorizontalAlignment DataGridAlignment;
        public string DataGridFormat;
        public bool AllowSorting;
        public bool IsVisible;
        public bool ShowCheckBoxInDataGridIfBool;
        public bool ShowComboBoxInDataGridIfString;
        public bool IsCheckableIfBool;
        public bool UpdateDatabaseIfCheckable;
        public bool IsExclusivelyCheckable;
        public string MaxItemsCheckable;
        public int? CellAdditionalLineSpacing;
        public SMargin CellMargin = new SMargin();
        public bool AllowHtmlCode;
        public bool AllowHtmlCodeInDataGridName;

        /// <summary>
        /// Type of the property of the page table that the column shows; null when the table has
        /// no such property (e.g. the headline column).
        /// </summary>
        public Type ColumnType;

        public SmartSDataGridColumn(SControlManager scm, SControl sc)
        {
            sControl = sc;
            ColumnName = sc.ColumnName;
            DataGridName = sc.DataGridName;
            DataGridIndex = sc.DataGridIndex;
            DataGridSpace = (SSize)sc.DataGridSpace.Clone();
            UseAutoWeight = sc.UseAutoWeight;
            DataGridAlignment = sc.DataGridAlignment;
            DataGridFormat = sc.DataGridFormat;
            AllowSorting = sc.DataGridAllowSorting;
            IsVisible = sc.IsVisible;
            ShowCheckBoxInDataGridIfBool = sc.ShowCheckBoxInDataGridIfBool;
            ShowComboBoxInDataGridIfString = sc.ShowComboBoxInDataGridIfString;
            ColumnType = SmartUtil.GetPropertyType(scm?.PageTableType, ColumnName);
        }

        public SmartSDataGridColumn(SControlManager scm, AdditionalDatagridColumn ac)
        {
            ColumnName = ac.ColumnName;
            DataGridName = ac.DataGridName;
            DataGridIndex = ac.DataGridIndex;
            DataGridSpace = (SSize)ac.DataGridSpace.Clone();
            UseAutoWeight = ac.UseAutoWeight;
            DataGridAlignment = ac.DataGridAlignment;
            DataGridFormat = ac.DataGridFormat;
            AllowSorting = ac.AllowSorting;
            IsVisible = ac.IsVisible;
            ShowCheckBoxInDataGridIfBool = ac.ShowCheckBoxInDataGridIfBool;
            ShowComboBoxInDataGridIfString = ac.ShowComboBoxInDataGridIfString;
            IsCheckableIfBool = ac.IsCheckableIfBool;
            UpdateDatabaseIfCheckable = ac.UpdateDatabaseIfCheckable;
            IsExclusivelyCheckable = ac.IsExclusivelyCheckable;
            MaxItemsCheckable = ac.MaxItemsCheckable;
            CellAdditionalLineSpacing = ac.CellAdditionalLineSpacing;
            CellMargin = ac.CellMargin ?? new SMargin();
            if (ac is AdditionalCustomColumn customColumn)
            {
                AllowHtmlCode = customColumn.AllowHtmlCode;
                AllowHtmlCodeInDataGridName = customColumn.AllowHtmlCodeInDataGridName;
            }
            ColumnType = SmartUtil.GetPropertyType(scm?.PageTableType, ColumnName);
        }

        /// <summary>
        /// A column is hidden at run time by its field or by the page preference that the popup
        /// menu of the grid toggles ("hideDataGridColumn" + DataGridIndex).
        /// </summary>
        public bool IsHiding => (sControl?.IsHiding ?? false)
                                || SmartUtil.CurrentSmartForm?.GetPrefValueForCurrentPage("hideDataGridColumn" + DataGridIndex, false) == true;
    }
}
