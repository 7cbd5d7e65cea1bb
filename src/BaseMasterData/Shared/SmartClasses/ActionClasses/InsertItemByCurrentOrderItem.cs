/*
 * Books one scanned item against the current order item of the current order. It makes sure an
 * order item and a capture record exist for that order, builds the new item from the order item,
 * and checks the running quantity against the order item's target quantity. Writes from the
 * capture step on run in one DataCapture transaction, and only when the method opened that
 * transaction itself. The new item, the capture and the order item are stored back as the current
 * objects, so later actions see what was just written.
 */
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Serializable, so a configured action with its flag and enum settings can be stored and
    /// restored as data.
    /// </summary>
    [Serializable]
    public class InsertItemByCurrentOrderItem : IBaseSAction
    {
        public bool SetCaptureProcessed;
        public bool SetItemProcessed = true;
        public bool SetOrderItemProcessed = true;
        /// <summary>
        /// When the summed quantity stays below the target, the order item is split: a copy keeps
        /// the open rest of the target.
        /// </summary>
        public bool SplitOrderItemIfActualQuantitySmallerTargetQuantity;
        /// <summary>
        /// When the summed quantity exceeds the target, the order item is filled up to its target
        /// and the excess goes to a new order item with target 0.
        /// </summary>
        public bool SplitOrderItemIfActualQuantityBiggerTargetQuantity;
        /// <summary>
        /// When true, the order item's quantity is overwritten with the summed quantity after the
        /// item insert, or with 0 if no sum could be computed.
        /// </summary>
        public bool UpdateOrderItemQuantityAfterItemInsert = true;
        public Enums.ECurrentCaptureObject CurrentCaptureObject;
        /// <summary>
        /// None means the capture table type comes from the plugin config; OtherItemTable works the
        /// same way for items.
        /// </summary>
        public Enums.EDataTable OtherCaptureTable;
        public Enums.ECurrentItemObject CurrentItemObject;        
        public Enums.EDataTable OtherItemTable;
        public Enums.ECurrentOrderObject CurrentOrderObject;
        /// <summary>
        /// The order tables are passed on unchanged when an order item has to be created.
        /// </summary>
        public Enums.EDataTable OtherOrderTable;
        public Enums.ECurrentOrderItemObject CurrentOrderItemObject;
        public Enums.EDataTable OtherOrderItemTable;
        /// <summary>
        /// Turns off the shortfall and overdelivery prompts, but the split flags still act.
        /// </summary>
        public bool SkipShortfallAndOverdeliveryQuantity;
        /// <summary>
        /// Placeholders in this where clause are replaced with values before the duplicate serial
        /// number check.
        /// </summary>
        public string CustomCaptureWhereForSerialNumberCheck;
        /// <summary>
        /// Used instead of the default overdelivery error text when not empty, but only in
        /// NeverAllow mode.
        /// </summary>
        public string CustomErrorOverDeliveryQuantity;

        /// <summary>
        /// Returns false when the user or a preference refuses the quantity, or when no order item
        /// can be found or made. It throws when there is no order, when the serial number is
        /// already captured, or when any write fails.
        /// </summary>
        public override bool Perform()
        {
            // Checked once at the start, so begin, commit and rollback below run only if no outer
            // caller already owns a DataCapture transaction.
            var inTransaction = Util.DataAccess.IsInTransaction(Enums.EDatabase.DataCapture);

            var captureTableType = OtherCaptureTable != Enums.EDataTable.None ? Util.SmartUtil.GetTableTypeByEnum(OtherCaptureTable) : Util.SmartUtil.CurrentPluginConfig.CaptureTableType;
            var itemTableType = OtherItemTable != Enums.EDataTable.None ? Util.SmartUtil.GetTableTypeByEnum(OtherItemTable) : Util.SmartUtil.CurrentPluginConfig.ItemTableType;

            var currentOrder = Util.SmartUtil.GetCurrentOrderObjectByEnum(CurrentOrderObject);
            var currentOrderItem = Util.SmartUtil.GetCurrentOrderItemObjectByEnum(CurrentOrderItemObject);
            var currentCapture = Util.SmartUtil.GetCurrentCaptureObjectByEnum(CurrentCaptureObject);

            if (currentOrder == null)
            {
                throw new Util.ZalraRixException("Es wurde kein Auftrag gefunden!");
            }

            // Taken before any order item is created. The shortfall and overdelivery prompts below
            // only run for an order item that existed before this call.
            var bAlreadyHadCurrentOrderItem = Util.SmartUtil.CurrentOrderItem != null && Util.SmartUtil.CurrentOrderItem.Id != 0;

            if (currentOrderItem == null)
            {
                // With no order item, one is created from the input controls and set as current.
                // It is never attached to a newly created order.
                var createOrderItemElse = new InsertOrderItemBySControls()
                {
                    ActionList = ActionList,
                    CreateOrderIfNecessary = false,
                    SetToCurrentOrderItem = true,
                    UseFoundlingLogic = false,
                    OtherOrderTable = OtherOrderTable,
                    CurrentOrderObject = CurrentOrderObject,
                    OtherOrderItemTable = OtherOrderItemTable,
                    CurrentOrderItemObject = CurrentOrderItemObject,
                };

                if (!createOrderItemElse.Perform())
                {
                    return false;
                }
            }
            else if (currentOrderItem.Id == 0) // Position wurde im insertControl vorbereitet, aber noch nicht eingefügt
            {
                // The order item was prepared but has no Id yet, so it is inserted here. This
                // happens outside the transaction opened further down.
                Util.DataAccess.Insert(currentOrderItem);
            }

            // Read again because the creation branch sets the current order item instead of
            // returning it.
            currentOrderItem = Util.SmartUtil.GetCurrentOrderItemObjectByEnum(CurrentOrderItemObject);
            
            if (currentOrderItem == null)
            {
                return false;
            }

            // The item starts from the order item, the current product and the scan setting's
            // default quantity.
            var itemNew = Util.SmartUtilWs.ConvertFromOrderItemToItem(itemTableType, currentOrderItem, Util.SmartUtil.CurrentProduct, Util.SmartUtil.CurrentScm.QuantityDefault);

            // Updates all default values and those from siteScanSetting
            Util.SmartUtil.UpdateDefaultValuesForSDataClass(itemNew, true, true, CurrentOrderObject, CurrentOrderItemObject);
            Util.SmartUtil.UpdateBySControls(itemNew);
            
            // Runs after defaults and controls have filled the new item.
            if (Util.SmartUtil.IsArticleWithSerialNumberAlreadyCaptured(itemTableType , Util.SmartUtil.ReplacePlaceholdersWithValues(CustomCaptureWhereForSerialNumberCheck)))
            {
                throw new Util.ZalraRixException("Artikel mit der gleichen Seriennummer bereits erfasst!");
            }

            // Defaults or controls may leave the quantity empty, so the scan setting's default is
            // used.
            if (itemNew.Quantity == null)
            {
                itemNew.SetMapped(Enums.EMappingColumns.Quantity, Util.SmartUtil.CurrentScm.QuantityDefault);
            }

            // The order item's product id takes priority over the current product's. It is written
            // to ProductWsId when the item has that column, and to ProductId otherwise.
            var productWsId = currentOrderItem.Get<string>("ProductWsId") ?? Util.SmartUtil.CurrentProduct?.WsId;
            
            if (!string.IsNullOrEmpty(productWsId))
            {
                if (itemNew.HasProperty("ProductWsId"))
                {
                    itemNew.Set("ProductWsId", productWsId);
                }
                else if (itemNew.HasProperty("ProductId"))
                {
                    itemNew.Set("ProductId", productWsId);
                }
            }

            if (Util.SmartUtil.CurrentProductVariant != null)
            {
                // A selected product variant overrides any GTIN set by defaults or controls.
                itemNew.SetMapped(Enums.EMappingColumns.Gtin, Util.SmartUtil.CurrentProductVariant.Gtin);
            }
            
            decimal? quantityActual = null;
            
            // A sum is only meaningful when every booked item of this order item has a quantity.
            // If any has none, quantityActual stays null and the comparisons and splits below are
            // skipped.
            if (itemNew.Quantity != null && !Util.DataAccess.Exists(itemTableType, $"orderItemId = {currentOrderItem.Id} AND quantity IS NULL"))
            {
                var mapSearch = new Data.MappingTable(itemTableType);

                // Items flagged as deleted are left out of the sum, but only if the item table
                // maps a Deleted column.
                var whereDeleted = Util.SmartUtil.HasPropertyMapped(itemTableType, Enums.EMappingColumns.Deleted) ? $"AND {mapSearch.Deleted} != 1" : "";
                var quantityTaken = Util.DataAccess.Sum(itemTableType, $"orderItemId = {currentOrderItem.Id} {whereDeleted}", "quantity");
                // Example: booked items with 3 and 2 plus a new item with 1 give a quantityActual
                // of 6.
                quantityActual = (decimal)(itemNew.Quantity + quantityTaken);
            }

            // A target of null or 0 means no target, so there is nothing to compare against.
            if (!SkipShortfallAndOverdeliveryQuantity && bAlreadyHadCurrentOrderItem && quantityActual != null && currentOrderItem.HasPropertyMapped(Enums.EMappingColumns.TargetQuantity) && currentOrderItem.GetMapped<double?>(Enums.EMappingColumns.TargetQuantity) != null && currentOrderItem.GetMapped<double?>(Enums.EMappingColumns.TargetQuantity) != 0)
            {
                if (quantityActual < (decimal)currentOrderItem.GetMapped<double>(Enums.EMappingColumns.TargetQuantity))
                {
                    // The page preference falls back to Ask. Any mode other than Ask or NeverAllow
                    // falls through and the insert goes ahead.
                    var differingQuantityShortfallMode = Util.SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("shortFallQuantityMode", Enums.EDifferingQuantityMode.Ask);

                    switch (differingQuantityShortfallMode)
                    {
                        case Enums.EDifferingQuantityMode.Ask:
                            // Blocks on .Result until the user answers. Only No stops the insert.
                            var result = Util.SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog("lang:questionReallyInsertShortfallQuantity", "lang:question").Result;

                            if (result == Enums.EMessageBoxResult.No)
                            {
                                // Refusals set BlockBadBeep before returning false, unlike the
                                // earlier false returns in this method.
                                SActionList.BlockBadBeep = true;
                                return false;
                            }

                            break;

                        case Enums.EDifferingQuantityMode.NeverAllow:
                            Util.SmartUtil.CurrentSmartForm.ShowError("lang:errorShortfallQuantity");
                            SActionList.BlockBadBeep = true;
                            return false;
                    }
                }
                else if (quantityActual > (decimal)currentOrderItem.GetMapped<double>(Enums.EMappingColumns.TargetQuantity))
                {
                    var differingQuantityOverDeliveryMode = Util.SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("overDeliveryQuantityMode", Enums.EDifferingQuantityMode.Ask);

                    switch (differingQuantityOverDeliveryMode)
                    {
                        case Enums.EDifferingQuantityMode.Ask:
                            var result = Util.SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog("lang:questionReallyInsertOverDeliveryQuantity", "lang:question").Result;

                            if (result == Enums.EMessageBoxResult.No)
                            {
                                SActionList.BlockBadBeep = true;
                                return false;
                            }
                            break;

                        case Enums.EDifferingQuantityMode.NeverAllow:
                            // The custom error text applies only to overdelivery. Shortfall always
                            // shows the default text.
                            Util.SmartUtil.CurrentSmartForm.ShowError(string.IsNullOrEmpty(CustomErrorOverDeliveryQuantity) ? "lang:errorOverDeliveryQuantity" : CustomErrorOverDeliveryQuantity);
                            SActionList.BlockBadBeep = true;
                            return false;
                    }
                }
            }

            if (!inTransaction)
            {
                Util.DataAccess.BeginTransaction(Enums.EDatabase.DataCapture);
            }

            try
            {
                // An existing current capture is reused only if it belongs to this order.
                // Otherwise the capture stored for the order is updated, or a new one is built
                // from the order. Either way it is marked in progress and becomes the current
                // capture.
                if (currentCapture == null || currentCapture.OrderId != currentOrder.Id)
                {
                    if (Util.DataAccess.Exists(captureTableType, $"orderId = {currentOrder.Id}"))
                    {
                        var captureUpdate = (Data.SDataClassCapture)Util.DataAccess.Get(captureTableType, $"orderId = {currentOrder.Id}");

                        Util.SmartUtil.UpdateDefaultValuesForSDataClass(captureUpdate, true, true, CurrentOrderObject);
                        Util.SmartUtil.UpdateBySControls(captureUpdate);

                        captureUpdate.InProgress = true;

                        if (SetCaptureProcessed)
                        {
                            captureUpdate.Processed = true;
                        }

                        Util.DataAccess.Update(captureUpdate);

                        Util.SmartUtil.SetCurrentCaptureObjectByEnum(CurrentCaptureObject, captureUpdate);
                        currentCapture = captureUpdate;
                    }
                    else
                    {                        
                        var captureNew = Util.SmartUtilWs.ConvertFromOrderToCapture(captureTableType, currentOrder);

                        Util.SmartUtil.UpdateDefaultValuesForSDataClass(captureNew, true, true, CurrentOrderObject);
                        Util.SmartUtil.UpdateBySControls(captureNew);

                        captureNew.InProgress = true;

                        if (SetCaptureProcessed)
                        {
                            captureNew.Processed = true;
                        }

                        Util.DataAccess.Insert(captureNew);

                        Util.SmartUtil.SetCurrentCaptureObjectByEnum(CurrentCaptureObject, captureNew);
                        currentCapture = captureNew;
                    }
                }
                
                // Splitting needs a target value. The two comparisons exclude each other, so at
                // most one split runs.
                if (currentOrderItem.HasPropertyMapped(Enums.EMappingColumns.TargetQuantity)
                    && currentOrderItem.GetMapped<double?>(Enums.EMappingColumns.TargetQuantity) != null)
                {
                    var targetQuantity = (decimal)currentOrderItem.GetMapped<double>(Enums.EMappingColumns.TargetQuantity);

                    if (SplitOrderItemIfActualQuantitySmallerTargetQuantity
                        && quantityActual != null
                        && quantityActual < targetQuantity)
                    {
                        // split order item

                        var currentOrderItemProduct = (Data.SDataClassOrderItem)Util.SmartUtilWs.AssumeFromOrderItemWs(currentOrderItem, Util.SmartUtil.CurrentPluginConfig.OrderItemTableType);
                        // The copy keeps the original's WsId, so both order items point to the
                        // same source line.
                        currentOrderItemProduct.WsId = currentOrderItem.WsId;
                        // Example: target 10 and quantityActual 6 give the copy a target of 4, and
                        // the current order item gets quantity 6.
                        var currentOrderItemProductTargetQuantity = currentOrderItem.GetMapped<double>(Enums.EMappingColumns.TargetQuantity) - (double)quantityActual;
                        currentOrderItemProduct.SetMapped(Enums.EMappingColumns.TargetQuantity, currentOrderItemProductTargetQuantity);
                        Util.DataAccess.Insert(currentOrderItemProduct);

                        currentOrderItem.SetMapped(Enums.EMappingColumns.Quantity, quantityActual == null ? (double?)null : (double)quantityActual);
                    }

                    // A target of 0 is excluded, which also keeps the target-0 remainder order
                    // item created below from being split again.
                    if (SplitOrderItemIfActualQuantityBiggerTargetQuantity && quantityActual != null
                        && targetQuantity > 0)
                    {
                        if (quantityActual > targetQuantity)
                        {
                            // The original order item is capped at its target quantity and saved
                            // as handled.
                            currentOrderItem.SetMapped(Enums.EMappingColumns.Quantity, currentOrderItem.GetMapped<double>(Enums.EMappingColumns.TargetQuantity));
                            currentOrderItem.CaptureId = currentCapture.Id;
                            currentOrderItem.InProgress = true;

                            if (SetOrderItemProcessed)
                            {
                                currentOrderItem.Processed = true;
                            }

                            Util.DataAccess.Update(currentOrderItem);                            

                            // The first item gets the full target quantity, not the target minus
                            // what was already booked.
                            itemNew.Quantity = currentOrderItem.GetMapped<double>(Enums.EMappingColumns.TargetQuantity);
                            itemNew.CaptureId = currentCapture.Id;
                            // Positions run per capture: with a highest position of 4 the item
                            // gets 5.
                            itemNew.SetMapped(Enums.EMappingColumns.Position, Util.DataAccess.GetMaxPosition(itemTableType, $"captureId = {currentCapture.Id}") + 1);
                            itemNew.InProgress = true;

                            if (SetItemProcessed)
                            {
                                itemNew.Processed = true;
                            }

                            Util.DataAccess.Insert(itemNew);
                            Util.SmartUtil.SetCurrentItemObjectByEnum(CurrentItemObject, itemNew);

                            // split the orderItem if actual quantity is bigger than the target quantity
                            quantityActual = quantityActual - (decimal)currentOrderItem.GetMapped<double>(Enums.EMappingColumns.TargetQuantity);
                            itemNew.Quantity = (double)quantityActual;

                            var currentOrderItemNew = (Data.SDataClassOrderItem)Util.SmartUtilWs.AssumeFromOrderItemWs(currentOrderItem, Util.SmartUtil.CurrentPluginConfig.OrderItemTableType);
                            currentOrderItemNew.WsId = currentOrderItem.WsId;
                            currentOrderItemNew.SetMapped(Enums.EMappingColumns.TargetQuantity, 0);
                            Util.DataAccess.Insert(currentOrderItemNew);

                            // From here on the excess order item is the one the item is booked to
                            // and updated by the shared steps below.
                            currentOrderItem = currentOrderItemNew; // update the quantity for the last time
                            itemNew.OrderItemId = currentOrderItemNew.Id;
                        }
                    }
                }

                itemNew.CaptureId = currentCapture.Id;               
                // Recomputed after any split insert, so the item following a split gets the next
                // position.
                itemNew.SetMapped(Enums.EMappingColumns.Position, Util.DataAccess.GetMaxPosition(itemTableType, $"captureId = {currentCapture.Id}") + 1);
                itemNew.InProgress = true;

                if (SetItemProcessed)
                {
                    itemNew.Processed = true;
                }

                Util.DataAccess.Insert(itemNew);
                Util.SmartUtil.SetCurrentItemObjectByEnum(CurrentItemObject, itemNew);

                if (UpdateOrderItemQuantityAfterItemInsert)
                {
                    // A null quantityActual is written as 0.
                    currentOrderItem.SetMapped(Enums.EMappingColumns.Quantity, (double)quantityActual.GetValueOrDefault());
                }

                // The order item is always linked to the capture and marked in progress, whether
                // or not its quantity was updated.
                currentOrderItem.CaptureId = currentCapture.Id;
                currentOrderItem.InProgress = true;

                if (SetOrderItemProcessed)
                {
                    currentOrderItem.Processed = true;
                }
                
                Util.DataAccess.Update(currentOrderItem);
                
                // The order is written only on its first move to in progress, which saves an
                // update on later scans.
                if (currentOrder != null && !currentOrder.InProgress)
                {
                    currentOrder.InProgress = true;
                    Util.DataAccess.Update(currentOrder);
                }

                if (!inTransaction)
                {
                    Util.DataAccess.CommitTransaction(Enums.EDatabase.DataCapture);
                }
            }
            catch (Exception)
            {
                // Rolls back only a transaction this method opened. The rethrow keeps the original
                // exception and stack for the caller.
                if (!inTransaction)
                {
                    Util.DataAccess.RollbackTransaction(Enums.EDatabase.DataCapture);
                }
                throw;
            }

            return true;
        }
    }
}
