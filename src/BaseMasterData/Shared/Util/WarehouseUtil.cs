/*
 * Static helpers for the warehouse plugins, all driven by SmartUtil's current plugin config, form,
 * user, product and order item. Order and capture ids come in as one delimited string, which
 * SplitValues cleans up and JoinValuesApostrophed turns into a quoted SQL IN list for DataAccess
 * queries. Capture modes are read from form preferences keyed by product management (batch, serial
 * or normal), which is itself taken from the product's flags. The remaining helpers write order
 * status, lock and comment changes to local tables, then pick the upload or download web-service
 * action that matches the configured order table and run it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using Xamarin.Forms;

namespace BaseMasterData.Shared.Util
{
    public static class WarehouseUtil
    {
        public static string ExpertPreferenceIndicator = "*";
        public static string NoStorageLocationProposalLabel = "lang:labelStorageLocationProposalNotAvailable";
        public static string ProcessedStorageLocationProposalLabel = "OK";

        /// <summary>
        /// Loads the orders whose WsId appears in a comma- or semicolon-separated id string, e.g.
        /// "A1;B2" is queried as WsId IN ('A1','B2').
        /// </summary>
        public static List<SDataClassOrderWithOrderSpec> GetOrdersFromDbByOrderWsIds(string orderWsIds)
        {
            // IsSubclassOf is strict, so an order table type equal to SDataClassOrderWithOrderSpec
            // itself is rejected too; the check is what makes the Cast below succeed.
            if (!SmartUtil.CurrentPluginConfig.OrderTableType.IsSubclassOf(typeof(SDataClassOrderWithOrderSpec)))
            {
                throw new Exception($"type {SmartUtil.CurrentPluginConfig.OrderTableType} is no SDataClassOrderWithOrderSpec");
            }

            var wsIds = SplitValues(orderWsIds);
            var apostrophedWsIds = JoinValuesApostrophed(wsIds);

            var orderData = DataAccess.GetAll(SmartUtil.CurrentPluginConfig.OrderTableType, $"WsId IN ({apostrophedWsIds})").Cast<SDataClassOrderWithOrderSpec>().ToList();


            return orderData;
        }

        /// <summary>
        /// Product management counts as enabled unless its configured capture mode is Disabled.
        /// </summary>
        public static bool IsProductManagementEnabled(EProductManagement productManagement, int? pluginId, int? moduleId)
        {
            return GetCaptureMode(productManagement, pluginId, moduleId) != ECaptureMode.Disabled;
        }

        /// <summary>
        /// A null or non-positive plugin id lifts to false in the comparison, so the right is
        /// granted without asking anything; otherwise the user needs the expert right or the
        /// plugin-specific preference right.
        /// </summary>
        public static bool HasPreferenceRight(string rightName, int? pluginId, int? moduleId)
        {
            if (!(pluginId > 0))
            {
                return true;
            }

            var shortName = SmartUtil.GetPluginById(pluginId.Value).GetPluginShortName();

            return SmartUtil.CurrentUser != null && (HasExpertPreferenceRight() ||
                   DataAccess.HasUserRight(SmartUtil.CurrentUser.WsId, $"de.seldanix.mobilesolutions.mde_warehouse.preferences.{shortName}.{rightName}"));
        }

        /// <summary>
        /// False when no user is logged in, otherwise the stored user right decides.
        /// </summary>
        public static bool HasExpertPreferenceRight()
        {
            return SmartUtil.CurrentUser != null && DataAccess.HasUserRight(SmartUtil.CurrentUser.WsId, $"de.seldanix.mobilesolutions.mde_warehouse.expert");
        }

        /// <summary>
        /// Reads the capture mode for the current page from the preference "captureMode" plus the
        /// enum name, defaulting to "OrderItemPositions"; Enum.Parse throws if the stored text is
        /// not an ECaptureMode name.
        /// </summary>
        public static ECaptureMode GetCaptureMode(EProductManagement productManagement)
        {
            return (ECaptureMode)Enum.Parse(typeof(ECaptureMode), SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage($"captureMode{productManagement}", "OrderItemPositions"));
        }

        /// <summary>
        /// Same lookup as above, but for an explicit plugin and module rather than the current
        /// page.
        /// </summary>
        public static ECaptureMode GetCaptureMode(EProductManagement productManagement, int? pluginId, int? moduleId)
        {
            return (ECaptureMode)Enum.Parse(typeof(ECaptureMode), SmartUtil.CurrentSmartForm.GetPrefValue($"captureMode{productManagement}", "OrderItemPositions", pluginId, moduleId));
        }

        /// <summary>
        /// Any product management value other than Batch or Serial falls through to the Normal
        /// preference.
        /// </summary>
        public static ECaptureMode GetCurrentCaptureMode()
        {
            var productManagement = GetCurrentProductManagement();
            if (productManagement == EProductManagement.Batch)
            {
                return GetCaptureMode(EProductManagement.Batch);
            }

            if (productManagement == EProductManagement.Serial)
            {
                return GetCaptureMode(EProductManagement.Serial);
            }

            return GetCaptureMode(EProductManagement.Normal);
        }

        public static EProductManagement GetCurrentProductManagement()
        {
            return GetProductManagement(SmartUtil.CurrentProduct);
        }

        /// <summary>
        /// Batch is checked before serial, so a product flagged for both is treated as Batch; null
        /// or any product that is not a CsProduct counts as Normal.
        /// </summary>
        public static EProductManagement GetProductManagement(BaseCsProduct product)
        {
            if (product is CsProduct cProduct)
            {
                if (cProduct.BatchManagement == true)
                {
                    return EProductManagement.Batch;
                }

                if (cProduct.SerialNumber == true)
                {
                    return EProductManagement.Serial;
                }

                return EProductManagement.Normal;
            }

            return EProductManagement.Normal;
        }

        /// <summary>
        /// Builds a new list on every access, in enum declaration order.
        /// </summary>
        public static List<EProductManagement> ProductManagement => ((EProductManagement[])Enum.GetValues(typeof(EProductManagement))).ToList();

        public static List<ECaptureMode> CaptureModes => ((ECaptureMode[])Enum.GetValues(typeof(ECaptureMode))).ToList();

        /// <summary>
        /// German display labels for the capture modes, with a fallback text for values not listed.
        /// </summary>
        public static string GetDisplayValue(ECaptureMode captureMode)
        {
            switch (captureMode)
            {
                case ECaptureMode.Simple:
                    return "Einfache Erfassung";
                case ECaptureMode.OrderItemSplitting:
                    return "Auftragspos. splitten";
                case ECaptureMode.OrderItemPositions:
                    return "Unterpositionen erfassen";
                case ECaptureMode.Disabled:
                    return "Deaktiviert";
                case ECaptureMode.None:
                    return "Keinen";
                default:
                    return "Unbekannter Erfassungsmodus";
            }
        }


        public static string GetDisplayValue(EProductManagement productManagement)
        {
            switch (productManagement)
            {
                case EProductManagement.Normal:
                    return "Normale Artikel";
                case EProductManagement.Serial:
                    return "Seriennummerngeführte Artikel";
                case EProductManagement.Batch:
                    return "Chargennummerngeführte Artikel";
                default:
                    return "Unbekannte Artikelführung";
            }
        }

        /// <summary>
        /// Builds the German notice that a product management type is not part of the licensed
        /// feature set; unknown values insert a generic label.
        /// </summary>
        public static string GetProductManagementDisabledMessage(EProductManagement productManagement)
        {
            var productManagementText = "";
            switch (productManagement)
            {
                case EProductManagement.Normal:
                    productManagementText = "normalen Artikeln (weder serien- noch chargengeführt),";
                    break;
                case EProductManagement.Serial:
                    productManagementText = "seriennummerngeführten Artikeln";
                    break;
                case EProductManagement.Batch:
                    productManagementText = "chargennummerngeführten Artikeln";
                    break;
                default:
                    productManagementText = "Unbekannte Artikelführung";
                    break;
            }
            return $"Die Verarbeitung von {productManagementText} ist" +
                $" nicht im Funktionsumfang ihrer SELDANIX-Lösung enthalten.\r\n\r\n" +
                $"Bitte nehmen Sie Kontakt mit uns auf!";
        }

        /// <summary>
        /// Placeholders are resolved first. A comma takes precedence over a semicolon, so "a;b,c"
        /// splits into "a;b" and "c"; input with neither becomes a single item.
        /// </summary>
        public static List<string> SplitValues(string input)
        {
            string value = SmartUtil.ReplacePlaceholdersWithValues(input);
            List<string> result = new List<string>();
            if (value.Contains(","))
            {
                result = value.Split(',').ToList();
            }
            else if (value.Contains(";"))
            {
                result = value.Split(';').ToList();
            }
            else
            {
                result = new List<string>()
                {
                    value
                };
            }

            // Each item is trimmed and loses its apostrophes, e.g. " 'A1' , B2" yields A1 and B2,
            // ready for JoinValuesApostrophed to quote again.
            result = result.Select(x => x.Trim().Replace("'", "")).ToList();
            return result;
        }

        /// <summary>
        /// Wraps each value in single quotes and joins with commas, e.g. A1, B2 becomes 'A1','B2'
        /// for use inside an IN clause.
        /// </summary>
        public static string JoinValuesApostrophed(IEnumerable<string> values)
        {
            return string.Join(",", values.Select(x => $"'{x}'"));
        }


        /// <summary>
        /// Uses message1 with the single value or message2 with all values joined by ", "; each
        /// value must be a string, and at least one value is expected because the single case reads
        /// index 0.
        /// </summary>
        public static string GetErrorMessage(IEnumerable<object> values, string message1, string message2)
        {
            var errorValues = values.Cast<string>().ToList();

            if (errorValues.Count > 1)
            {
                return string.Format(message2, string.Join(", ", errorValues));
            }
            else
            {
                return string.Format(message1, errorValues[0]);
            }
        }

        /// <summary>
        /// Looks up one order per spec in the same order as the input list, doubling apostrophes in
        /// the reference before quoting it.
        /// </summary>
        public static List<SDataClassOrder> GetOrders(List<CsOrderSpec> orderSpecs)
        {
            var orders = new List<SDataClassOrder>();
            foreach (var orderSpec in orderSpecs)
            {
                var order = (SDataClassOrder)DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderTableType, $"wsid = '{orderSpec.ReferenceTableFk?.Replace("'", "''")}'");
                orders.Add(order);
            }

            return orders;
        }

        /// <summary>
        /// Applies optional status, comment and lock changes to an order spec, always marks it
        /// unsent, and inserts or updates it.
        /// </summary>
        public static void UpdateOrderSpec(CsOrderSpec orderSpec, string newOrderStatusSuffix = null, bool? isLocked = null, string comment = null)
        {
            if (!string.IsNullOrEmpty(newOrderStatusSuffix))
            {
                // The full status is the plugin's status prefix, an underscore, and the suffix
                // with placeholders resolved.
                string newOrderStatus = $"{OrderStatusUtil.GetOrderStatusPrefix()}_{SmartUtil.ReplacePlaceholdersWithValues(newOrderStatusSuffix)}";

                // Remembers the previous status; a spec without one is taken to have been in the
                // prefix's Open status.
                orderSpec.OldOrderStatus = orderSpec.OrderStatus ?? $"{OrderStatusUtil.GetOrderStatusPrefix()}_{OrderStatusUtil.GetOrderStatusSuffix(EWarehouseOrderStatusSuffix.Open)}";
                orderSpec.OrderStatus = newOrderStatus;

                var escapedReference = orderSpec.ReferenceTableFk?.Replace("'", "''");

                // The order row receives the same status string so order and spec stay in step.
                SDataClass order = DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderTableType, $"wsId = '{escapedReference}'");
                order.Set("status", newOrderStatus);
                DataAccess.Update(order);

                var captureMap = new MappingTable(SmartUtil.CurrentPluginConfig.CaptureTableType);
                var captureData = DataAccess.Get(SmartUtil.CurrentPluginConfig.CaptureTableType, $"OrderwsId = '{escapedReference}' AND {captureMap.Deleted} = 0");

                // Suffix "100" marks the order as finished; the capture's concurrentFinished flag
                // mirrors that.
                var isFinished = SmartUtil.ReplacePlaceholdersWithValues(newOrderStatusSuffix) == "100"; // = Nr. X definierteter Auftragsstatus 100

                // The capture is only rewritten, and flagged as unsent for upload, when the flag
                // actually changes.
                if (captureData.Get<bool?>("concurrentFinished") != isFinished)
                {
                    captureData.Set("concurrentFinished", isFinished);
                    captureData.IsSended = false;
                    DataAccess.Update(captureData);
                }
            }

            if (!string.IsNullOrEmpty(comment))
            {
                orderSpec.Comment1 = comment;
            }

            if (isLocked != null)
            {
                orderSpec.IsLocked = isLocked;
                // Locking records the current user; unlocking leaves LockingUserId as it was.
                if (isLocked == true)
                {
                    orderSpec.LockingUserId = SmartUtil.CurrentUser.WsId;
                }
            }

            // Resetting IsSended queues the spec for the next upload.
            orderSpec.IsSended = false;

            // An Id of 0 means the spec has no local row yet.
            if (orderSpec.Id == 0)
            {
                DataAccess.Insert(orderSpec);
            }
            else
            {
                DataAccess.Update(orderSpec);
            }
        }

        /// <summary>
        /// Both preference keys carry the current product management as a suffix, so each kind has
        /// its own switch and threshold.
        /// </summary>
        public static bool UseIncrementQuantityByScan()
        {
            var enabled = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage($"incrementQuantityByScanEnabled_{WarehouseUtil.GetCurrentProductManagement()}", false);
            if (!enabled)
            {
                return false;
            }

            // The threshold defaults to 10; with a target quantity of 5 and threshold 10 the
            // result is true, with 12 it is false.
            var threshold = int.Parse(SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage($"incrementQuantityByScanThreshold_{WarehouseUtil.GetCurrentProductManagement()}", "10"));
            return SmartUtil.CurrentOrderItem.GetMapped<double>(EMappingColumns.TargetQuantity) < threshold;
        }

        /// <summary>
        /// Sends every capture belonging to the given orders and stops at the first failure,
        /// leaving captures already sent as they are.
        /// </summary>
        public static bool SendCaptures(string orderWsIds)
        {
            var apostrophedWsIds = JoinValuesApostrophed(SplitValues(orderWsIds));
            IEnumerable<SDataClassCapture> captures = DataAccess.GetAll(SmartUtil.CurrentPluginConfig.CaptureTableType, $"orderWsId IN ({apostrophedWsIds})").Cast<SDataClassCapture>();

            foreach (SDataClassCapture capture in captures)
            {
                if (!SendCapture(capture))
                {
                    return false;
                }
            }
            return true;
        }

        public static bool SendCapture(SDataClassCapture capture)
        {
            // Copies each item's processed value into wsProcessed for this capture before upload.
            DataAccess.SendSqlWithoutResult(SmartUtil.CurrentPluginConfig.ItemTableType, $"UPDATE {SmartUtil.CurrentPluginConfig.ItemTableType.Name} SET wsProcessed = processed WHERE captureId = {capture.Id}");

            capture.Set("status", null);
            DataAccess.Update(capture);

            WsSendLocalCaptures actionHandle = null;
            // The send action is chosen by the configured order table: picklists, goods receipts
            // or stock transfers.
            switch (SmartUtil.CurrentPluginConfig.OrderTable)
            {
                case EDataTable.CsPicklistOrder:
                    actionHandle = new WsSendLocalPicklists();
                    break;
                case EDataTable.CsPurchaseOrder:
                    actionHandle = new WsSendLocalGoodsReceipts();
                    break;
                case EDataTable.CsStockTransferOrder:
                    actionHandle = new WsSendLocalStockTransfers();
                    break;
            }
            // Runs without prompts or pre-checks, accepts an empty capture, deletes the capture
            // afterwards but keeps the order, and leaves sent flags alone.
            actionHandle.AskUserBeforeSending = false;
            actionHandle.CaptureCanBeEmpty = true;
            actionHandle.CheckForDataBeforeSending = false;
            actionHandle.AskForNotProcessedOrderItems = false;
            actionHandle.DeleteCaptureAfterSending = true;
            actionHandle.DeleteOrderAfterSending = false;
            actionHandle.SetCaptureIsSendedAfterSending = false;
            actionHandle.SetItemsIsSendedAfterSending = false;
            // Restricts the send to this one capture row.
            actionHandle.CaptureWhere = $"id = {capture.Id}";

            return actionHandle.Perform();

        }

        /// <summary>
        /// Downloads orders changed since the last update time for the configured order table; the
        /// action needs a connection, and any other table throws.
        /// </summary>
        public static bool DefaultWsUpdateLocalOrdersAfterUpdateTime()
        {
            WsUpdateLocal actionHandle;
            switch (SmartUtil.CurrentPluginConfig.OrderTable)
            {
                case EDataTable.CsPicklistOrder:
                    actionHandle = new WsUpdateLocalPicklistOrdersByFilters
                    {
                        UseAfterUpdateTime = true
                    };
                    break;
                case EDataTable.CsPurchaseOrder:
                    actionHandle = new WsUpdateLocalPurchaseOrdersByFilters
                    {
                        UseAfterUpdateTime = true
                    };
                    break;
                case EDataTable.CsStockTransferOrder:
                    actionHandle = new WsUpdateLocalStockTransferOrdersByFilters
                    {
                        UseAfterUpdateTime = true
                    };
                    break;
                default:
                    throw new Exception("Nicht unterstutztes Plugin!");
            }
            actionHandle.ConnectionMode = EConnectionMode.ConnectionRequired;
            return actionHandle.Perform();
        }

        /// <summary>
        /// Downloads the captures of each given order, one request per WsId, and returns false as
        /// soon as one fails.
        /// </summary>
        public static bool DefaultWsUpdateLocalCaptureForOrders(List<SDataClassOrderWithOrderSpec> orders)
        {
            switch (SmartUtil.CurrentPluginConfig.OrderTable)
            {
                case EDataTable.CsPicklistOrder:
                    foreach (var wsId in orders.Select(x => x.WsId))
                    {
                        // An empty server result is not treated as an error, so orders without
                        // captures do not stop the loop.
                        var actionHandle = new WsUpdateLocalPicklistsByFilters
                        {
                            OrderWsId = wsId,
                            ThrowExceptionOnEmptyResult = false
                        };
                        if (!actionHandle.Perform())
                        {
                            return false;
                        }
                    }
                    break;
                case EDataTable.CsPurchaseOrder:
                    foreach (var wsId in orders.Select(x => x.WsId))
                    {
                        var actionHandle = new WsUpdateLocalGoodsReceiptsByFilters
                        {
                            OrderWsId = wsId,
                            ThrowExceptionOnEmptyResult = false
                        };
                        if (!actionHandle.Perform())
                        {
                            return false;
                        }
                    }
                    break;
                case EDataTable.CsStockTransferOrder:
                    foreach (var wsId in orders.Select(x => x.WsId))
                    {
                        var actionHandle = new WsUpdateLocalStockTransfersByFilters
                        {
                            OrderWsId = wsId,
                            ThrowExceptionOnEmptyResult = false
                        };
                        if (!actionHandle.Perform())
                        {
                            return false;
                        }
                    }
                    break;
            }

            return true;
        }

        /// <summary>
        /// Only creates the order-spec download action for the configured order table with empty
        /// results allowed; the caller sets its filters and performs it.
        /// </summary>
        public static WsUpdateLocalOrderSpecsByFilters GetWsUpdateLocalOrderSpecsByFilters()
        {
            WsUpdateLocalOrderSpecsByFilters actionHandle;
            switch (SmartUtil.CurrentPluginConfig.OrderTable)
            {
                case EDataTable.CsPicklistOrder:
                    actionHandle = new WsUpdateLocalPicklistOrderSpecsByFilters
                    {
                        ThrowExceptionOnEmptyResult = false
                    };
                    break;
                case EDataTable.CsPurchaseOrder:
                    actionHandle = new WsUpdateLocalPurchaseOrderSpecsByFilters
                    {
                        ThrowExceptionOnEmptyResult = false
                    };
                    break;
                case EDataTable.CsStockTransferOrder:
                    actionHandle = new WsUpdateLocalStockTransferOrderSpecsByFilters
                    {
                        ThrowExceptionOnEmptyResult = false
                    };
                    break;
                default:
                    throw new Exception("Nicht unterstutztes Plugin!");
            }

            return actionHandle;
        }
    }
}
