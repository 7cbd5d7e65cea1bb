/*
 * Partially finishes one or more warehouse orders. After checking that at least one position is
 * processed, it can detour to a staging storage bin page, then runs the partialFinishOrder
 * safeguard, marks and sends the order specs, sends the orders and refreshes local orders.
 * Afterwards it either returns to the order selection page or restarts the latest non-processed
 * row of each order number as in progress. The preference finishWarehouseOrderMode is set to
 * partialFinish before the staging detour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class PartialFinishWarehouseOrder : IBaseSAction
    {
        [Description("Gibt an, welche Aufträge teilabgeschlossen werden sollen.")]
        [MultipleValueString]
        public string OrderWsId = "{CurrentOrders.'WsId'}";

        public int OrderSelectionPageId;
        public int StagingStorageBinPageId;
        public int OrderPositionSelectionPageId;
        public int? WsUpdateLocalOrdersActionListId;
        public bool UseProjectActionLists;

        public override bool Perform()
        {
            var tableType = SmartUtil.CurrentPluginConfig.OrderTableType;
            var orderList = WarehouseUtil.SplitValues(OrderWsId);
            var orderWsIds = WarehouseUtil.JoinValuesApostrophed(orderList);

            // Order numbers are read before sending and refreshing, and the final step looks the
            // orders up again by number rather than by WsId.
            var orderNos = DataAccess.GetAll(tableType, "wsid IN (" + orderWsIds + ")").Select(x => x.Get("OrderNo"));

            // Read here but used only at the end: true goes back to the order selection page,
            // false restarts the remaining orders.
            var allowFilterOrderOnSelectionPage = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("gotoOrderSelectionPageAfterPartialFinish", true, true);

            if (!DataAccess.Exists(SmartUtil.CurrentPluginConfig.OrderItemTableType, "processed = 1 AND OrderWsId IN (" + orderWsIds + ")"))
                throw new Exception("Es wurden keine Positionen erfasst!");

            var stagingStorageLocationCaptureEnabled = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("stagingStorageLocationCaptureEnabled", false, true);

            // The detour happens only when enabled and not already on the staging page, so a call
            // made from that page goes on to the safeguard.
            if (stagingStorageLocationCaptureEnabled && SmartUtil.CurrentScm.PageId != StagingStorageBinPageId)
            {
                SmartUtil.CurrentSmartForm.SetPrefValue("finishWarehouseOrderMode", "partialFinish");
                return new GotoPage {PageId = StagingStorageBinPageId}.Perform();
            }

            if (!new PerformSafeguard {SafeguardId = "partialFinishOrder"}.Perform())
                return false;

            // Used both to mark the order specs processed and to leave processed orders out of the
            // restart.
            var processedSuffix = OrderStatusUtil.GetOrderStatusSuffix(EWarehouseOrderStatusSuffix.Processed);

            var orderSpecs = DataAccess.GetAll<CsOrderSpec>(
                string.Format("referenceTable = '{0}' AND referenceTableFk IN ({1})",
                SmartUtil.CurrentPluginConfig.OrderTable.ToString().ToLower(),
                orderWsIds), null, "*");
            
            foreach (var orderSpec in orderSpecs)
            {
                // update orderspec
                WarehouseUtil.UpdateOrderSpec(orderSpec, processedSuffix);
                // Each order spec is sent right after its update; the first failed send returns
                // false and leaves later specs unsent.
                if (!new WsSendLocalOrderSpec
                {
                    NonItemWhere = $"id = {orderSpec.Id}",
                    ActionList = ActionList,
                    AskUserBeforeSending = false
                }.Perform())
                    return false;
            }

            // update orders
            if (!WarehouseUtil.SendCaptures(orderWsIds))
                return false;

            // A configured action list replaces the default refresh, and its result decides
            // whether to go on.
            var updateLocalOrdersSuccessful = WsUpdateLocalOrdersActionListId.HasValue
                ? new ExecuteActionList {ActionList = ActionList, ActionListId = WsUpdateLocalOrdersActionListId, UseProjectActionLists = UseProjectActionLists}.Perform()
                : WarehouseUtil.DefaultWsUpdateLocalOrdersAfterUpdateTime();
            if (!updateLocalOrdersSuccessful)
                return false;

            if (!allowFilterOrderOnSelectionPage)
            {
                var processedOrderWsIds = new List<string>();

                foreach (var orderNo in orderNos)
                {
                    // For each order number, takes the most recently updated row whose status is
                    // not prefix_suffix; for example prefix X and suffix Y give status != 'X_Y'.
                    var processedOrder = DataAccess.Get(tableType, string.Format("orderNo = '{0}' AND status != '{1}_{2}'", Convert.ToString(orderNo)?.Replace("'", "''"), OrderStatusUtil.GetOrderStatusPrefix(), processedSuffix), "updateTime DESC", "*");
                    if (processedOrder != null)
                        processedOrderWsIds.Add(processedOrder.WsId);
                }

                // When no order number has a non-processed row, the order selection page is shown.
                if (processedOrderWsIds.Count == 0)
                    return new GotoPage {PageId = OrderSelectionPageId}.Perform();

                // Restarts those orders as in progress with every status, lock and user check and
                // every prompt turned off.
                if (new StartWarehouseOrder2
                {
                    AllowedOrderStatusSuffix = new List<string>(),
                    AskUserBeforeStartingMultipleOrders = false,
                    AskUserBeforeStartingSingleOrder = false,
                    CheckAllowedOrderStatusSuffix = false,
                    CheckIsLocked = false,
                    CheckRequestedUser = false,
                    NewOrderStatusSuffix = OrderStatusUtil.GetOrderStatusSuffix(EWarehouseOrderStatusSuffix.InProgress),
                    ShowOrderComment = false,
                    OrderWsId = WarehouseUtil.JoinValuesApostrophed(processedOrderWsIds)
                }.Perform())
                {
                    // if current page is PageId.StagingStorageBin (only if enabled) jump to order position selection, else refresh page
                    return SmartUtil.CurrentScm.PageId == StagingStorageBinPageId
                        ? new GotoPage {PageId = OrderPositionSelectionPageId}.Perform()
                        : new UpdateGUI().Perform();
                }

                // A failed restart returns false without changing the page.
                return false;
            }
            
            return new GotoPage {PageId = OrderSelectionPageId}.Perform();
        }
    }
}
