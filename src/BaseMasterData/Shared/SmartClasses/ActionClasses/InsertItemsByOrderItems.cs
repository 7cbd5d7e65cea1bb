/*
 * Turns the unprocessed order items picked by a configurable filter into capture items, all tied
 * to one capture record for the single order those items belong to. Perform first checks the
 * selection: it must not be empty, it must come from one order, and optionally not every item may
 * already be processed. It then makes sure the shared current order matches. Inside a transaction
 * it finds or creates the capture for that order, inserts one item per unprocessed order item, and
 * updates each order item and the order. It reads and replaces the current order, capture and item
 * held on SmartUtil, so later actions see the results.
 */
using System;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using static Honeywell.AIDC.CrossPlatform.BarcodeReader;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class InsertItemsByOrderItems : IBaseSAction
    {
        public bool SetItemsProcessed = true; 
        public bool SetOrderItemsProcessed = true;
        /// <summary>
        /// When true, both the new item and the order item's quantity column take the order item's
        /// target quantity; otherwise both are set to 1.
        /// </summary>
        public bool SetItemQuantityToTargetQuantity = false;
        public string ErrorNoOrderItemsFound = "Es wurden keine Auftragspositionen gefunden!";
        /// <summary>
        /// Placeholders are replaced with current values before the query runs, and the result is
        /// used directly as the where clause.
        /// </summary>
        public string OrderItemWhere;
        /// <summary>
        /// Rejects the selection only when every order item is processed; a mixed selection passes,
        /// and only its unprocessed items are handled.
        /// </summary>
        public bool CheckIfOrderItemsAlreadyProcessed = true;
        public string ErrorOrderItemsAlreadyProcessed = "Die Auftragspositionen wurde bereits abgearbeitet!";
        public bool SetCaptureProcessed;

        public override bool Perform()
        {
            // Read before any work, so that only a transaction opened by this method is committed
            // or rolled back here. A transaction the caller already opened is left to the caller.
            var inTransaction = DataAccess.IsInTransaction();
            var where = SmartUtil.ReplacePlaceholdersWithValues(this.OrderItemWhere);
            var orderItems = DataAccess.GetAll(SmartUtil.CurrentPluginConfig.OrderItemTableType, where).Cast<SDataClassOrderItem>().ToList();
            if (orderItems.Count == 0)
            {
                throw new ZalraRixException(ErrorNoOrderItemsFound);
            }

            // For example, items with order ids 5, 5 and 7 form two groups and are rejected,
            // because a capture is looked up and created per order.
            if (orderItems.GroupBy(x => x.OrderId).Count() > 1)
            {
                throw new ZalraRixException("Die Auftragspositionen stammen aus unterschiedlichen Aufträgen!");
            }
            
            #region Check for processed
            if (CheckIfOrderItemsAlreadyProcessed)
            {
                if (orderItems.All(x => x.Processed))
                {
                    throw new ZalraRixException(ErrorOrderItemsAlreadyProcessed);
                }
            }
            #endregion

            #region Load Order
            var orderId = orderItems.First().OrderId;
            // Reloads only when the cached order differs. A null current order also triggers the
            // load, because the null-conditional comparison yields null.
            if (SmartUtil.CurrentOrder?.Id != orderId)
            {
                SmartUtil.CurrentOrder = DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderTableType, $"id = {orderId}") as SDataClassOrder;
            }
            if (SmartUtil.CurrentOrder == null)
            {
                throw new ZalraRixException("Der Auftrag konnte nicht gefunden werden!");
            }
            #endregion
            
            try
            {
                if (!inTransaction)
                {
                    DataAccess.BeginTransaction();
                }

                #region Get or create capture + set common properties
                // An existing capture for the order is reused, with its defaults and control
                // values refreshed. Only when none exists is a new one converted from the order.
                if (SmartUtil.CurrentCapture == null || SmartUtil.CurrentCapture.OrderId != orderId) // the capture has to match the order that the order items belong to
                {
                    if (DataAccess.Exists(SmartUtil.CurrentPluginConfig.CaptureTableType, $"orderId = {SmartUtil.CurrentOrder.Id}"))
                    {
                        var existingCapture = (SDataClassCapture) DataAccess.Get(SmartUtil.CurrentPluginConfig.CaptureTableType, $"orderId = {SmartUtil.CurrentOrder.Id}");
                        SmartUtil.UpdateDefaultValuesForSDataClass(existingCapture);
                        SmartUtil.UpdateBySControls(existingCapture);
                        existingCapture.InProgress = true;
                        if (SetCaptureProcessed)
                        {
                            existingCapture.Processed = true;
                        }
                        DataAccess.Update(existingCapture);
                        SmartUtil.CurrentCapture = existingCapture;
                    }
                    else
                    {
                        var newCapture = SmartUtilWs.ConvertFromOrderToCapture(SmartUtil.CurrentPluginConfig.CaptureTableType, SmartUtil.CurrentOrder);
                        SmartUtil.UpdateDefaultValuesForSDataClass(newCapture);
                        SmartUtil.UpdateBySControls(newCapture);
                        newCapture.InProgress = true;
                        if (SetCaptureProcessed)
                        {
                            newCapture.Processed = true;
                        }
                        DataAccess.Insert(newCapture);
                        SmartUtil.CurrentCapture = newCapture;
                    }
                }
                #endregion

                // Already processed order items are skipped. If SetOrderItemsProcessed is false,
                // the same order items stay eligible on a later run.
                foreach (var orderItem in orderItems.Where(x => !x.Processed))
                {
                    #region Resolve product
                    var productWsId = orderItem.Get<string>("ProductWsId");
                    // Single quotes are doubled so the id fits inside the quoted literal. A null
                    // or empty id leaves product null, and the item is converted without one.
                    CsProduct product = !String.IsNullOrEmpty(productWsId) 
                        ? DataAccess.Get(DataAccess.CsProductType, $"wsId = '{productWsId.Replace("'", "''")}'") as CsProduct
                        : null;
                    #endregion

                    var item = SmartUtilWs.ConvertFromOrderItemToItem(SmartUtil.CurrentPluginConfig.ItemTableType, orderItem, product, SmartUtil.CurrentScm.QuantityDefault);
                    SmartUtil.UpdateDefaultValuesForSDataClass(item);
                    SmartUtil.UpdateBySControls(item);
                    item.CaptureId = SmartUtil.CurrentCapture.Id;
                    // The maximum position is read again for each item, so items inserted earlier
                    // in this loop count. For example, a maximum of 3 gives positions 4, then 5.
                    item.SetMapped(EMappingColumns.Position, DataAccess.GetMaxPosition(SmartUtil.CurrentPluginConfig.ItemTableType, $"captureId = {SmartUtil.CurrentCapture.Id}") + 1);
                    // The cast gives both branches of the conditional the nullable type, since the
                    // target quantity may be null.
                    item.Quantity = SetItemQuantityToTargetQuantity ? (double?)orderItem.GetMapped(EMappingColumns.TargetQuantity) : 1;
                    item.InProgress = true;
                    if (SetItemsProcessed)
                    {
                        item.Processed = true;
                    }
                    // The product's WsId goes into whichever of the two columns the item type has,
                    // with ProductWsId checked first.
                    if (product != null)
                    {
                        if (item.HasProperty("ProductWsId"))
                        {
                            item.Set("ProductWsId", product.WsId);
                        }
                        else if (item.HasProperty("ProductId"))
                        {
                            item.Set("ProductId", product.WsId);
                        }
                    }
                    DataAccess.Insert(item);
                    // After the loop the current item is the last one inserted.
                    SmartUtil.CurrentItem = item;
                    
                    #region Reduce order item quantity
                    orderItem.Set("quantity", SetItemQuantityToTargetQuantity ? (double?)orderItem.GetMapped(EMappingColumns.TargetQuantity) : 1.0);
                    orderItem.CaptureId = SmartUtil.CurrentCapture.Id;
                    orderItem.InProgress = true;
                    if (SetOrderItemsProcessed)
                    {
                        orderItem.Processed = true;
                    }
                    DataAccess.Update(orderItem);
                    #endregion
                }

                #region Set order to "in progress"
                // The update is written only when the order is not yet in progress, so a repeated
                // run causes no extra write.
                if (SmartUtil.CurrentOrder != null && !SmartUtil.CurrentOrder.InProgress)
                {
                    SmartUtil.CurrentOrder.InProgress = true;
                    DataAccess.Update(SmartUtil.CurrentOrder);
                }
                #endregion

                if (!inTransaction)
                {
                    DataAccess.CommitTransaction();
                }
            }
            catch (Exception e)
            {
                // After a rollback of its own transaction the exception is rethrown, so callers
                // always see the failure.
                if (!inTransaction)
                {
                    DataAccess.RollbackTransaction();
                }
                throw;
            }
            
            // Returns true whenever no exception was thrown; failures are reported only by
            // exceptions.
            return true;
        }
    }
}
