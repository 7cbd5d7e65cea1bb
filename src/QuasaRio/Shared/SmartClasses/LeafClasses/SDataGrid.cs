/*
 * Holds the configuration and the in-session state of a data grid control. Fields marked with
 * BaseConfig are settings for actions, colors, columns, paging, grouping, ordering and scrollbars.
 * Fields marked NonSerialized, XmlIgnore and JsonIgnore are left out of all three kinds of
 * serialization, so they hold only the state of the running session. DoubledClicked works with the
 * item that SmartUtil.CurrentSmartForm reports as selected and times repeat taps with a stopwatch.
 * IsRowColorUpdatedOnItemChecked tells whether checking an item should recolor rows, based on the
 * chosen color scheme.
 */
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.PopupMenu;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Json;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class SDataGrid : SControlO
    {
        #region Module Variables

        /// <summary>
        /// The action list ids are marked read-only in their config attribute.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? DoubleClickActionListId;

        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? ItemSelectedActionListId;

        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? ItemLongClickActionListId;

        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public DataGridColorScheme DataGridColorScheme;
        /// <summary>
        /// These two column lists carry no BaseConfig attribute, unlike the settings around them,
        /// and both start as empty lists.
        /// </summary>
        public List<CombinedDatagridColumn> CombinedDatagridColumns = new List<CombinedDatagridColumn>();
        public List<AdditionalDatagridColumn> AdditionalDatagridColumns = new List<AdditionalDatagridColumn>();

        /// <summary>
        /// Starts as an empty list, and IsRowColorUpdatedOnItemChecked depends on that because it
        /// calls Exists with no null check.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public List<CustomDataGridColorSchemeRule> CustomDataGridColorSchemeRules = new List<CustomDataGridColorSchemeRule>();

        [BaseConfig(EBaseConfigAttributeVisibility.ReadOnly)]
        public int? ContextMenuActionListId;

        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowDataGridHeadlines = false;

        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string DataGridHeadlinesReplacingString;
        
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool LabelAboveDataGridIsVisible = false;

        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string LabelAboveDataGridReplacingString;

        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowColumnHeader = true;
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int ColumnHeaderTextSize = 18;
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int ColumnTextSize = 18;
        /// <summary>
        /// Unlike its neighbours, this attribute uses NoRebuild and sets no visibility.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public int ColumnMaxLines = 2;
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public Color ColumnHeaderColor = Color.DarkGray;
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int MaxItemsToShow = -1;
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int ItemToShowThreshold = 20;
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string GroupBy = "";
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string OrderBy = "";
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EDataGridOrderByMode OrderByMode = EDataGridOrderByMode.End;
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EVerticalScrollbarPosition VerticalScrollbarPosition = EVerticalScrollbarPosition.Right;
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int VerticalScrollBarSize = 10;
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int VerticalScrollBarFadeDuration = 250;
        [BaseConfig(EBaseConfigAttributeVisibility.Invisible)]
        [JsonIgnoreSerializationIfDefault]
        public List<SPopupMenuEntry> ContextMenuEntries = new List<SPopupMenuEntry>();
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [JsonIgnoreSerializationIfDefault]
        public List<String> DataGridHeadlinesGroups = new List<string>();
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public Color DataGridHeadlinesColor = Color.DarkGray;
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool TriggerItemSelectedActionListOnEmptyDataGrid = true;

        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public int CurrentPage = 1;

        /// <summary>
        /// DoubledClicked compares this with the selected item using object !=, which compares
        /// references, so only the same instance counts as a repeat click.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public object LastClickedDataGridItem;
        /// <summary>
        /// Created on the first click on an item and restarted when a repeat click is too slow.
        /// DoubledClicked reads it without stopping it.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public Stopwatch DoubleClickStopwatch;
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public string CurrentWhere;
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public string CurrentOrderBy;
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public List<SmartSDataGridColumn> AllDataGridColumns;
        #endregion

        #region Module Functions

        /// <summary>
        /// Call this once per click. It returns true only when the same item was clicked again
        /// within 600 ms of the last start of the stopwatch.
        /// </summary>
        public bool DoubledClicked()
        {
            var dataGridItem = SmartUtil.CurrentSmartForm.GetSelectedDataGridItem();
            // A different item resets the tracking, so a click on a new row never counts as a
            // double click.
            if (LastClickedDataGridItem != dataGridItem)
            {
                LastClickedDataGridItem = dataGridItem;
                DoubleClickStopwatch = Stopwatch.StartNew();

                return false;
            }
            else
            {
                // This branch runs when the item matches but no timing has started yet, for
                // example when both are null on the very first call.
                if (DoubleClickStopwatch == null)
                {
                    DoubleClickStopwatch = Stopwatch.StartNew();

                    return false;
                }
                else
                {
                    // Example: tap A at 0 ms gives false, tap A at 400 ms gives true, and tap A at
                    // 500 ms also gives true because a hit does not restart the stopwatch. Tap A
                    // at 700 ms gives false and restarts the timing.
                    var doubleClicked = DoubleClickStopwatch.ElapsedMilliseconds < 600L;

                    if (!doubleClicked)
                    {
                        // After a slow repeat, this tap becomes the new first tap of a possible
                        // double click.
                        DoubleClickStopwatch.Restart();
                    }

                    return doubleClicked;
                }
            }
        }

        /// <summary>
        /// Answers whether checking an item can change row colors, so the grid knows to repaint.
        /// </summary>
        public bool IsRowColorUpdatedOnItemChecked()
        {
            // With the WarehouseOrders scheme, the answer is true regardless of the rules.
            if (DataGridColorScheme == DataGridColorScheme.WarehouseOrders)
            {
                return true;
            }

            if (DataGridColorScheme == DataGridColorScheme.Custom)
            {
                // A custom rule counts only if its Condition text contains "IsChecked". The match
                // is case-sensitive, and a null Condition counts as no match. For example, a
                // Condition of "IsChecked == true" gives true. Any scheme other than these two
                // gives false.
                return CustomDataGridColorSchemeRules.Exists(x => x.Condition?.Contains("IsChecked") ?? false);
            }

            return false;
        }

        #endregion
    }
}
