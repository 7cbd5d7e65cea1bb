/*
 * Colors the rows of a data grid and loads the rows for a page. FillData works out the filter,
 * paging and sort order, loads one page of rows, then has SetColorForDataGridItems set each row's
 * color, color name and strike-through by the grid's color scheme. After that it restores checkbox
 * states, updates the aggregate and custom columns, and either replaces or extends the page's
 * list. It finishes by restoring the selection and re-sorting. Some color schemes sum quantities
 * over every row that matches the filter, not only the rows on the current page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using Plugin.CurrentActivity;

using Color = System.Drawing.Color;
using IndexOutOfRangeException = Java.Lang.IndexOutOfRangeException;
using NavigationPage = Xamarin.Forms.NavigationPage;
using ToolbarItem = Xamarin.Forms.ToolbarItem;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtil
    {
        /// <summary>
        /// Writes DataGridColor, DataGridUseTextStrikeThrough and DataGridColorName on every item
        /// in items, and for the tour scheme also CustomLocalInt1. A null where is passed on to the
        /// extra query unchanged.
        /// </summary>
        public static void SetColorForDataGridItems(SDataGrid dataGrid, List<SDataClass> items, string where = null)
        {
            Stopwatch stopWatch = Stopwatch.StartNew();
            SControlManager scm = dataGrid.Scm;
            MappingTable mappingTable = scm.MappingTable;
            List<SDataClass> orderItems = null;
            // True for every scheme whose name contains "TargetQuantity", including the _Light
            // variants, and for WarehouseOrderItems; only these read the extra rows.
            bool needsOrderItemsLoaded = dataGrid.DataGridColorScheme.ToString().Contains("TargetQuantity") || dataGrid.DataGridColorScheme == DataGridColorScheme.WarehouseOrderItems;
            // The extra rows load only when there is at least one item and the page type maps a
            // TargetQuantity column; otherwise orderItems stays null.
            if (needsOrderItemsLoaded && items.Count > 0 && HasPropertyMapped(scm.PageTableType, EMappingColumns.TargetQuantity))
            {
                if (scm.PageTableType.IsSubclassOf(typeof(SDataClassOrderItem)))
                {
                    // Order item types select wsId with both quantity columns. Capture item types,
                    // in the next branch, select orderItemWsId instead, so their rows can be
                    // grouped by the order item they belong to. The query uses the grid's whole
                    // filter and no row limit.
                    orderItems = DataAccess.GetAll(scm.PageTableType, where, null, $"wsId, {mappingTable.Quantity}, {mappingTable.TargetQuantity}");
                }
                else if (scm.PageTableType.IsSubclassOf(typeof(SDataClassItem)))
                {
                    orderItems = DataAccess.GetAll(scm.PageTableType, where, null,
                        $"orderItemWsId, {mappingTable.Quantity}, {mappingTable.TargetQuantity}");
                }
            }

            // Light shades are used for _Light schemes, the tour scheme and the MaterialDesignV2
            // design.
            bool isLightColor = dataGrid.DataGridColorScheme.ToString().EndsWith("_Light") ||
                                dataGrid.DataGridColorScheme == DataGridColorScheme.TorbenixTourInstanceItems ||
                                ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2;
            bool colorBlindFriendly = CurrentSmartForm.GetPrefValueForCurrentPage("colorBlindFriendly", false);
            // The five palette colors are fetched once. The name fallback after the switch
            // compares each row's color against these same values.
            Color colorGreen = GetColor("green", isLightColor, colorBlindFriendly);
            Color colorOrange = GetColor("orange", isLightColor, colorBlindFriendly);
            Color colorRed = GetColor("red", isLightColor, colorBlindFriendly);
            Color colorPurple = GetColor("purple", isLightColor, colorBlindFriendly);
            Color colorBlue = GetColor("blue", isLightColor, colorBlindFriendly);

            string customColorName = null;
            foreach (SDataClass item in items)
            {
                Color color = Color.Transparent;
                bool useTextStrikeThrough = false;
                // Reset for every row, so a rule name from the previous row never carries over.
                customColorName = null;

                switch (dataGrid.DataGridColorScheme)
                {
                    case DataGridColorScheme.Standard:
                    // Deleted rows turn red; all others stay transparent.
                    case DataGridColorScheme.Standard_Light: color = item.IsObjectDeleted() ? colorRed : Color.Transparent; break;

                    case DataGridColorScheme.InProgressProcessed:
                    case DataGridColorScheme.InProgressProcessed_Light:
                        // Processed is checked before InProgress, so a row with both flags turns
                        // green.
                        if (item.Processed) { color = colorGreen; }
                        else if (item.InProgress) { color = colorOrange; }
                        else { color = colorRed; }
                        break;

                    case DataGridColorScheme.QuantityTargetQuantity:
                    case DataGridColorScheme.QuantityTargetQuantity_Light:
                        {
                            decimal? quantity;
                            // A line linked to an order item is measured by the sum of Quantity
                            // over all loaded rows with the same OrderItemWsId, including rows not
                            // shown on the page. Nulls are skipped, and no match gives 0. Example:
                            // target 10 with captures 4 and 6 sums to 10 and turns green.
                            if (item is SDataClassItem sItem && string.IsNullOrEmpty(sItem.OrderItemWsId) == false)
                            {
                                quantity = (decimal?)orderItems.Cast<SDataClassItem>()
                                    .Where(x => x.OrderItemWsId?.Equals(sItem.OrderItemWsId) == true)
                                    .Sum(x => x.GetMapped<double?>(EMappingColumns.Quantity));
                            }
                            else
                            {
                                // An unlinked row uses its own quantity, with null read as 0.
                                quantity = (decimal)(item.Get<double?>(mappingTable.Quantity) ?? 0);
                            }

                            // A null target also reads as 0, so a row with neither quantity nor
                            // target counts as equal and turns green.
                            decimal? targetQuantity = (decimal)(item.Get<double?>(mappingTable.TargetQuantity) ?? 0);
                            // Anything above zero that differs from the target turns orange,
                            // including an overshoot. Example: target 10 with 12 gives orange, and
                            // 0 gives red.
                            if (targetQuantity == quantity)
                            {
                                color = colorGreen;
                            }
                            else if (quantity > 0) { color = colorOrange; }
                            else
                            {
                                color = colorRed;
                            }

                            break;
                        }

                    case DataGridColorScheme.QuantityTargetQuantityExtraPositionGreen:
                    case DataGridColorScheme.QuantityTargetQuantityExtraPositionGreen_Light:
                        {
                            decimal? quantity;
                            if (item is SDataClassItem sItem && string.IsNullOrEmpty(sItem.OrderItemWsId) == false)
                            {
                                quantity = (decimal?)orderItems.Cast<SDataClassItem>()
                                    .Where(x => x.OrderItemWsId?.Equals(sItem.OrderItemWsId) == true)
                                    .Sum(x => x.GetMapped<double?>(EMappingColumns.Quantity));
                            }
                            else
                            {
                                quantity = (decimal)(item.Get<double?>(mappingTable.Quantity) ?? 0);
                            }

                            decimal? targetQuantity = (decimal)(item.Get<double?>(mappingTable.TargetQuantity) ?? 0);
                            string wsId = item.WsId;

                            // Same as QuantityTargetQuantity, except that a row without a WsId
                            // always turns green.
                            if (targetQuantity == quantity || string.IsNullOrEmpty(wsId))
                            {
                                color = colorGreen;
                            }
                            else if (quantity > 0) { color = colorOrange; }
                            else
                            {
                                color = colorRed;
                            }

                            break;
                        }
                    case DataGridColorScheme.TotalQuantityTotalTargetQuantity:
                    case DataGridColorScheme.TotalQuantityTotalTargetQuantity_Light:
                        {
                            decimal? quantity;
                            decimal? targetQuantity;
                            // For item rows, both quantity and target are summed over all loaded
                            // rows with the same OrderItemWsId. A row whose OrderItemWsId is null
                            // matches nothing, gets 0 for both and turns green.
                            if (item is SDataClassItem sItem)
                            {
                                quantity = (decimal?)orderItems.Cast<SDataClassItem>()
                                    .Where(x => x.OrderItemWsId?.Equals(sItem.OrderItemWsId) == true)
                                    .Sum(x => x.GetMapped<double?>(EMappingColumns.Quantity));
                                targetQuantity = (decimal?)orderItems.Cast<SDataClassItem>()
                                    .Where(x => x.OrderItemWsId?.Equals(sItem.OrderItemWsId) == true)
                                    .Sum(x => x.GetMapped<double?>(EMappingColumns.TargetQuantity));
                            }
                            else
                            {
                                // Other rows sum the loaded rows that share their WsId.
                                quantity = (decimal?)orderItems.Where(x => x.WsId == item.WsId)
                                    .Sum(x => x.GetMapped<double?>(EMappingColumns.Quantity));
                                targetQuantity = (decimal?)orderItems.Where(x => x.WsId == item.WsId)
                                    .Sum(x => x.GetMapped<double?>(EMappingColumns.TargetQuantity));
                            }
                            if (targetQuantity == quantity)
                            {
                                color = colorGreen;
                            }
                            else if (quantity > 0) { color = colorOrange; }
                            else
                            {
                                color = colorRed;
                            }

                            break;
                        }

                    case DataGridColorScheme.TorbenixTourInstanceItems:
                        // This scheme only accepts CsTourInstanceItem rows and throws
                        // ZalraRixException for any other row type.
                        if (!(item is CsTourInstanceItem))
                        {
                            throw new ZalraRixException("Es werden nur TourInstanceItems unterstützt!");
                        }

                        // Loads the shipments of the current order's tour instance with quotes in
                        // its WsId doubled for the SQL literal. This query runs again for every
                        // row.
                        List<CsShipment> shipments = DataAccess.GetAll<CsShipment>($"tourInstanceWsId = '{CurrentOrder.WsId?.Replace("'", "''")}'");
                        List<CsShipment> sourceShipments =
                            shipments.Where(x => x.SourceTourInstanceItemWsId == item.WsId).ToList();
                        List<CsShipment> targetShipments =
                            shipments.Where(x => x.TourInstanceItemWsId == item.WsId).ToList();
                        // A row that no shipment names as source or target turns purple, and
                        // CustomLocalInt1 records 3.
                        if (!shipments.Any(x => x.SourceTourInstanceItemWsId == item.WsId || x.TourInstanceItemWsId == item.WsId))
                        {
                            color = colorPurple;
                            item.CustomLocalInt1 = 3;
                            break;
                        }

                        // Green, recorded as 2, only when all four nested counts are zero: source
                        // shipments in the first status set; unprocessed, unsent source shipments
                        // in the second set; unprocessed target shipments in the third set; and
                        // unprocessed, unsent target shipments in the fourth set.
                        if (sourceShipments.Count(x => x.ShipmentStatus.In(60, 102, 1000)) == 0)
                        {
                            if (sourceShipments.Count(x => !x.Processed && !x.IsSended && x.ShipmentStatus.In(61, 65, 100, 103)) == 0)
                            {
                                if (targetShipments.Count(x => !x.Processed && x.ShipmentStatus.In(60, 61, 100, 102, 1000)) == 0)
                                {
                                    if (targetShipments.Count(x => !x.Processed && !x.IsSended && x.ShipmentStatus.In(90, 91, 92, 95, 96, 130, 160)) == 0)
                                    {
                                        color = colorGreen;
                                        item.CustomLocalInt1 = 2;
                                        break;
                                    }
                                }
                            }
                        }

                        // Otherwise the row turns orange, recorded as 1, if any source shipment
                        // has a status in the second set or any target shipment has one in the
                        // fourth set, whatever its processed or sent state. Any other row turns
                        // red, recorded as 0.
                        if (sourceShipments.Count(x => x.ShipmentStatus.In(61, 65, 100, 103)) > 0 ||
                            targetShipments.Count(x => x.ShipmentStatus.In(90, 91, 92, 95, 96, 130, 160)) > 0)
                        {
                            color = colorOrange;
                            item.CustomLocalInt1 = 1;
                            break;
                        }

                        color = colorRed;
                        item.CustomLocalInt1 = 0;
                        break;
                    case DataGridColorScheme.Custom:
                        // Rules are tried in list order, and the first one whose condition is
                        // empty or evaluates to true after placeholder replacement decides the
                        // color. If no rule matches, the row stays transparent.
                        foreach (CustomDataGridColorSchemeRule rule in dataGrid.CustomDataGridColorSchemeRules)
                        {
                            string replacedCondition = ReplacePlaceholdersWithValues(rule.Condition, item);
                            if (string.IsNullOrEmpty(replacedCondition) || EvaluateConditionString(replacedCondition))
                            {
                                // Color choice order: a "Custom" name reads a hex value from the
                                // rule's replaced string; the five palette names go through
                                // GetColor; a set rule.Color is used next, since an empty
                                // System.Drawing.Color reports the name "0"; then any other name
                                // goes through Color.FromName. A rule with none of these throws.
                                if (rule.ColorName.Equals("Custom"))
                                {
                                    color = SmartHelper.GetColorFromHexValue(ReplacePlaceholdersWithValues(rule.CustomColorReplacingString, item));
                                }
                                else if (rule.ColorName.In("Green", "Orange", "Red", "Blue", "Purple"))
                                {
                                    color = GetColor(rule.ColorName.ToLower(), isLightColor, colorBlindFriendly);
                                }
                                else if (rule.Color.Name != "0")
                                {
                                    color = rule.Color;
                                }
                                else if (!string.IsNullOrEmpty(rule.ColorName))
                                {
                                    color = Color.FromName(rule.ColorName);
                                }
                                else
                                {
                                    throw new ZalraRixException("Keine Farbe hinterlegt!");
                                }

                                // Setting the rule's name here means the Green, Orange or Red
                                // fallback after the switch never overrides it.
                                customColorName = rule.ColorName;
                                useTextStrikeThrough = rule.UseTextStrikeThrough;
                                break;
                            }
                        }

                        break;
                    case DataGridColorScheme.WarehouseOrders:
                        string suffix = OrderStatusUtil.GetStatusSuffix(item as SDataClassOrder);
                        bool isChecked = item.Get<bool>("isChecked");
                        bool multiOrderProcess = CurrentSmartForm.GetPrefValueForCurrentPage("multiOrderProcessing", false);
                        // A row counts as highlighted when it is checked, or, outside multi-order
                        // processing, when it is the selected row. Rows that are not highlighted
                        // get the light shade, because the second argument is isColored == false.
                        bool isColored = isChecked || (multiOrderProcess == false && CurrentSmartForm.GetSelectedDataGridItem() == item);
                        // Only the Open, Parked and InProgress suffixes get a color, red, orange
                        // and blue; any other suffix leaves the row transparent.
                        if (suffix == OrderStatusUtil.GetOrderStatusSuffix(EWarehouseOrderStatusSuffix.Open))
                        {
                            color = GetColor("red", isColored == false, colorBlindFriendly);
                        }
                        else if (suffix == OrderStatusUtil.GetOrderStatusSuffix(EWarehouseOrderStatusSuffix.Parked))
                        {
                            color = GetColor("orange", isColored == false, colorBlindFriendly);
                        }
                        else if (suffix == OrderStatusUtil.GetOrderStatusSuffix(EWarehouseOrderStatusSuffix.InProgress))
                        {
                            color = GetColor("blue", isColored == false, colorBlindFriendly);
                        }

                        break;
                    case DataGridColorScheme.WarehouseOrderItems:
                        {
                            // Reads the row's own quantity and target, with null read as 0, and no
                            // summing over other rows.
                            decimal quantity = (decimal?)item.Get<double?>(mappingTable.Quantity) ?? 0;
                            decimal targetQuantity = (decimal?)item.Get<double?>(mappingTable.TargetQuantity) ?? 0;
                            if (targetQuantity == quantity)
                            {
                                color = colorGreen;
                            }
                            else if (quantity > 0 || item.Processed)
                            {
                                color = colorOrange;
                            }
                            else
                            {
                                color = colorRed;
                            }
                            break;
                        }
                }

                item.DataGridColor = color;
                item.DataGridUseTextStrikeThrough = useTextStrikeThrough;

                // Rows without a rule name get "Green", "Orange" or "Red" when their color equals
                // that palette value. Purple, blue, transparent and WarehouseOrders colors get a
                // null name, because the last two schemes use different shades from the
                // precomputed palette.
                if (customColorName == null)
                {
                    if (color == colorGreen)
                    {
                        customColorName = "Green";
                    }
                    else if (color == colorOrange)
                    {
                        customColorName = "Orange";
                    }
                    else if (color == colorRed)
                    {
                        customColorName = "Red";
                    }
                }

                item.DataGridColorName = customColorName;
            }

            LogUtil.WriteDebugToLog($"SetColorForDataGridItems: {stopWatch.ElapsedMilliseconds}ms");
        }

        /// <summary>
        /// The order of steps matters. The filter must be known before paging and loading. Coloring
        /// runs on the loaded page before checkbox restore, so WarehouseOrders colors read
        /// IsChecked as it was loaded. The selected Id is taken before ListItems is replaced, so
        /// the same item can be found again afterwards.
        /// </summary>
        public static void FillData(SControlManager scm, FillDataParams fillDataParams)
        {
            if (fillDataParams.ReloadAllData)
            {
                // Page 1 makes skip 0 below, so the list is replaced rather than extended.
                scm.DataGridSControl.CurrentPage = 1;
            }

            string where = GetWhereParams();
            int maxListItems = 0;
            int skip = 0;
            List<SDataClass> items;
            string orderBy = "";
            // A null filter loads nothing. The list becomes empty with a total of 0, orderBy stays
            // empty so no re-sort happens, and CurrentWhere is set to null.
            if (where == null)
            {
                items = new List<SDataClass>();
            }
            else
            {
                // Restore / Cache CheckBoxes Statuses
                Dictionary<int, bool> restoreIsCheckedStatusesDictionary = null;
                // Checkbox states are saved only when an IsChecked column is checkable without
                // writing to the database, the page type has an IsChecked property, and the grid
                // uses neither GroupBy nor headlines.
                if (fillDataParams.RestoreIsCheckedStates)
                {
                    if (scm.DataGridSControl.AdditionalDatagridColumns.Any(x => x.ColumnName != null &&
                                                                                x.ColumnName.Equals("IsChecked", StringComparison.OrdinalIgnoreCase) &&
                                                                                x.IsCheckableIfBool && !x.UpdateDatabaseIfCheckable))
                    {
                        PropertyInfo isCheckedProperty = GetProperty(scm.PageTableType, "IsChecked");
                        if (isCheckedProperty != null)
                        {
                            if (string.IsNullOrEmpty(scm.DataGridSControl.GroupBy) && !scm.DataGridSControl.ShowDataGridHeadlines)
                            {
                                // Maps each current row Id to its checked state before the reload.
                                // Ids must be unique, because ToDictionary throws on a repeated
                                // key.
                                restoreIsCheckedStatusesDictionary =
                                    scm.ListItems.ToDictionary(x => x.Id, x => (bool)isCheckedProperty.GetValue(x));
                            }
                        }
                    }
                }

                // Get List with Filter from Active Table
                int tempMaxItemsToShow;
                // Both values at -1 pass -1 as the limit. Only MaxItemsToShow set takes that many
                // rows from the start. Only ItemToShowThreshold set gives plain pages of that
                // size.
                if (scm.DataGridSControl.MaxItemsToShow == -1 && scm.DataGridSControl.ItemToShowThreshold == -1)
                {
                    tempMaxItemsToShow = -1;
                }
                else if (scm.DataGridSControl.ItemToShowThreshold == -1)
                {
                    tempMaxItemsToShow = scm.DataGridSControl.MaxItemsToShow;
                }
                else if (scm.DataGridSControl.MaxItemsToShow == -1)
                {
                    skip = scm.DataGridSControl.ItemToShowThreshold * (scm.DataGridSControl.CurrentPage - 1);
                    tempMaxItemsToShow = scm.DataGridSControl.ItemToShowThreshold;
                }
                else
                {
                    // With both set, pages are capped by the overall maximum. Example: threshold
                    // 50, maximum 120, page 3 gives skip 100 and min(50, 20) = 20 rows. Page 4
                    // gives min(50, -30), which is clamped to 0.
                    skip = scm.DataGridSControl.ItemToShowThreshold * (scm.DataGridSControl.CurrentPage - 1);
                    tempMaxItemsToShow = Math.Min(scm.DataGridSControl.ItemToShowThreshold,
                        scm.DataGridSControl.MaxItemsToShow - skip);
                    if (tempMaxItemsToShow < 0)
                    {
                        tempMaxItemsToShow = 0;
                    }
                }

                // A sort chosen at run time in CurrentOrderBy wins over the configured OrderBy.
                orderBy = 
                    string.IsNullOrEmpty(scm.DataGridSControl.CurrentOrderBy) == false ?
                    scm.DataGridSControl.CurrentOrderBy :
                    scm.DataGridSControl.OrderBy;
                items = DataAccess.GetAll(scm.PageTableType, where, scm.DataGridSControl.GroupBy, orderBy, tempMaxItemsToShow, skip);

                // Receives the full filter, so the quantity sums cover all matching rows, not only
                // this page.
                SetColorForDataGridItems(scm.DataGridSControl, items, where);

                // Restore / Cache CheckBoxes Statuses
                if (restoreIsCheckedStatusesDictionary != null)
                {
                    foreach (SDataClass item in items)
                    {
                        // Rows missing from the saved states, such as new rows, end up unchecked.
                        item.IsChecked = restoreIsCheckedStatusesDictionary.TryGetValue(item.Id, out bool isChecked) && isChecked;
                    }
                }

                // Update AggregateColumns if any
                UpdateAggregateColumnsInListItems(items, scm.DataGridSControl.AdditionalDatagridColumns.OfType<AdditionalAggregateColumn>().ToList());

                // Update CustomColumnsInListItems
                UpdateCustomColumnsInListItems(items, scm.DataGridSControl);

                // Get Count
                if (scm.DataGridSControl.MaxItemsToShow > 0)
                {
                    // A set maximum becomes the total directly. Otherwise the count query runs
                    // only on the first page, and later pages do not update MaxListItems.
                    maxListItems = scm.DataGridSControl.MaxItemsToShow;
                }
                else if (skip == 0)
                {
                    maxListItems = DataAccess.Count(scm.PageTableType, where, scm.DataGridSControl.GroupBy);
                }
            }

            // -1 stands for no selection; real Ids are compared against it further down.
            int currentSelectedDataGridItemId = ((SDataClass)CurrentSmartForm.GetSelectedDataGridItem())?.Id ?? -1;

            // Later pages are appended to the existing collection, and headlines and MaxListItems
            // are left as they are.
            if (skip > 0)
            {
                foreach (SDataClass item in items)
                {
                    scm.ListItems.Add(item);
                }
            }
            else
            {
                if (scm.DataGridSControl.ShowDataGridHeadlines)
                {
                    UpdateDataGridHeadlines(items);
                }
                // The first page replaces the whole collection, after the headlines have been
                // updated from the new items.
                scm.ListItems = new ObservableCollection<SDataClass>(items);
                scm.MaxListItems = maxListItems;
            }

            // Reselects the earlier row by Id if it is still in the list. Otherwise, when
            // SelectFirstDataGridItem is set, position 1 is chosen with headlines and 0 without,
            // or -1 when the list is empty.
            if (fillDataParams.TryReselectLastSelectedDataGridItem &&
                currentSelectedDataGridItemId != -1 && scm.ListItems.FirstOrDefault(x => x.Id == currentSelectedDataGridItemId) != null)
            {
                CurrentSmartForm.SetSelectedDataGridPosition(scm.ListItems.ToList().FindIndex(x => x.Id == currentSelectedDataGridItemId));
            }
            else if (fillDataParams.SelectFirstDataGridItem)
            {
                int listCount = scm.ListItems.Count;
                if (listCount > 0)
                {
                    if (scm.DataGridSControl.ShowDataGridHeadlines)
                    {
                        CurrentSmartForm.SetSelectedDataGridPosition(1);
                    }
                    else
                    {
                        CurrentSmartForm.SetSelectedDataGridPosition(0);
                    }
                }
                else
                {
                    CurrentSmartForm.SetSelectedDataGridPosition(-1);
                }
            }
            // Saves the filter used for this load, null included.
            scm.DataGridSControl.CurrentWhere = where;

            // Re-sorting is skipped when headlines are shown and when no sort order is known.
            if (string.IsNullOrEmpty(orderBy) == false && scm.DataGridSControl.ShowDataGridHeadlines == false)
            {
                ResortListItemsIfNecessary(orderBy);
            }            
        }
    }
}
