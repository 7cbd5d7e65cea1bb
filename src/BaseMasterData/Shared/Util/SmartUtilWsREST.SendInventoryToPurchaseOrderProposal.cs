/*
 * Pushes locally captured records to the web service over REST, with one static send method per
 * record kind. Each method follows the same path: it stamps the logged-in user's client and user
 * id where the action asks for it, wraps stored web-service id strings in stub reference objects,
 * and clears fields the service does not take. It then posts through WsExecuteRestRequest, logs
 * the start and the end, and either deletes or flags the local data itself or hands both copies to
 * CaptureDeleteOrSetIsSendedAfterSending. Some methods overwrite local ids for the request and
 * restore them afterwards, so local cleanup and attachment lookups must come after that restore.
 * Sending an inventory first sends any product its items reference that has no web-service id yet.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using BaseMasterData.Shared.Data;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtilWsREST
    {
        /// <summary>
        /// Sendet die aktuelle Erfassung per REST an die Webservicekomponente (falls der Webservice festgelegt ist).
        /// </summary>
        public static void WsSendInventory(WsSendLocalInventories action, CsInventory capture)
        {
            // The four type handles name the capture, its items, its orders and its order items;
            // they are only passed on to the after-send step.
            Type captureType = typeof(CsInventory);
            Type captureItemType = typeof(CsInventoryItem);
            Type captureGroupType = typeof(CsInventoryOrder);
            Type captureGroupItemType = typeof(CsInventoryOrderItem);
            // The data directory for inventories is built from the shared root and is used only as
            // an argument to the after-send step.
            string csRootDir = SmartUtil.RootDataDir + "/de.seldanix.inventory";
            // An inventory without an acquiring user is attributed to the user logged in through
            // the SOAP session.
            if (string.IsNullOrEmpty(capture.AcquisitionUserId))
            {
                capture.AcquisitionUserId = SmartUtilWsSOAP.CurrentLoginUser.id;
            }
            // The client is overwritten only when the action requests it and the login user's
            // client is flagged as specified; otherwise the capture keeps its own client.
            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
            {
                capture.Client = SmartUtilWsSOAP.CurrentLoginUser.client;
            }
            // The service takes the instance as a nested object, so the stored id string is
            // wrapped in a stub that carries only WsId.
            if (!string.IsNullOrEmpty(capture.InventoryInstanceWsId))
            {
                capture.InventoryInstance = new CsInventoryInstance() { WsId = capture.InventoryInstanceWsId };
            }
            foreach (var item in capture.Items)
            {
                if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                {
                    item.Client = SmartUtilWsSOAP.CurrentLoginUser.client;
                }
                // Items get the same stub treatment for their storage location.
                if (!string.IsNullOrEmpty(item.StorageLocationWsId))
                {
                    item.StorageLocation = new CsStorageLocation() { WsId = item.StorageLocationWsId };
                }
                // An item that points to a local product (ProductId > 0) but has no product
                // web-service id yet is resolved first. The product is read from the local
                // database and sent, and the WsId it gets back is copied onto the item. Items with
                // ProductId 0 or an existing ProductWsId skip this.
                if (item.ProductId > 0 && string.IsNullOrEmpty(item.ProductWsId))
                {
                    var tmpProduct = DataAccess.Get<CsProduct>("id = " + item.ProductId);
                    // The product is sent with a freshly created WsSendLocalProducts, so its
                    // client and cleanup settings come from that object's defaults, not from the
                    // inventory action.
                    tmpProduct = WsSendProduct(new WsSendLocalProducts(), tmpProduct);
                    item.ProductWsId = tmpProduct.WsId;
                }
            }
            var captureTypeForLog = capture.GetType();
            // The start entry is written before the async check, so a rejected async request still
            // leaves a start line in the log.
            LogUtil.WriteInfoToLog(string.Format("Starting to send {0} (Local ID = {1})", captureTypeForLog.Name, capture.Id));
            // Asynchronous sending is rejected with NotSupportedException before the inventory
            // request, but any products sent in the loop above have already gone out.
            if (action.SendCapturesAsync)
            {
                throw new NotSupportedException();
            }
            // The service's answer is kept apart from the local capture so that both copies reach
            // the after-send step.
            var sentCapture = WsExecuteRestRequest<CsInventory>("/Inventory", Method.Post, false, capture);
            LogUtil.WriteInfoToLog("Finished to send " + captureTypeForLog.Name + " (WebService ID = " + sentCapture.WsId + ")");
            CaptureDeleteOrSetIsSendedAfterSending(captureType, captureItemType, captureGroupType, captureGroupItemType, capture, action, csRootDir, sentCapture);
        }

        /// <summary>
        /// Sendet die Spezifikationen einer Bestellung an die Webservicekomponente (falls der Webservice festgelegt ist).
        /// </summary>
        public static void WsSendOrderSpec(WsSendLocalOrderSpec action, CsOrderSpec orderSpec)
        {
            Type orderSpecType = orderSpec.GetType();
            int currentLocalId = orderSpec.Id;
            // The route is chosen by comparing ReferenceTable, lowercased, with the lowercased
            // type names: "CsPurchaseOrder" or "cspurchaseorder" selects "PurchaseOrder". Any
            // other table throws NotImplementedException before anything is sent or changed
            // locally.
            var orderSpecControllerRoute = orderSpec.ReferenceTable.ToLower() switch
            {
                var tableName when tableName == typeof(CsPurchaseOrder).Name.ToLower() => "PurchaseOrder",
                var tableName when tableName == typeof(CsPicklistOrder).Name.ToLower() => "PicklistOrder",
                _ => throw new NotImplementedException()
            };
            // WsId and TransactionId are cleared on the spec before it is posted, so neither value
            // goes to the service.
            orderSpec.WsId = null;
            orderSpec.TransactionId = null;
            LogUtil.WriteInfoToLog(string.Format("Starting to send {0} (Local ID = {1})", orderSpecType.Name, orderSpec.Id));
            // The route embeds the referenced order's key; for example, ReferenceTableFk 17 gives
            // "/PurchaseOrder/17/updateSpecs". The response is not assigned back, so orderSpec
            // keeps the values it had after the clearing above.
            WsExecuteRestRequest<CsOrderSpec>("/" + orderSpecControllerRoute + "/" + orderSpec.ReferenceTableFk + "/updateSpecs", Method.Post, false, orderSpec, false);
            LogUtil.WriteInfoToLog("Finished to send " + orderSpecType.Name + " (WebService ID = " + orderSpec.WsId + ")");
            // The local delete or update runs only after the request has returned, so an exception
            // from the request leaves the local row as it was.
            if (action.DeleteNonItemAfterSending)
            {
                DataAccess.Delete(orderSpec);
            }
            else
            {
                // The row is marked as sent with a raw UPDATE on the table named after the runtime
                // type, keyed by the local id.
                DataAccess.SendSqlWithoutResult(orderSpecType, $"UPDATE {orderSpecType.Name} SET isSended = 1 WHERE id = {orderSpec.Id}");
            }
        }

        /// <summary>
        /// Sendet die aktuelle Erfassung per REST an die Webservicekomponente (falls der Webservice festgelegt ist).
        /// </summary>
        public static void WsSendPayment(WsSendLocalPayments action, CsPayment capture)
        {
            // Payments have no order groups and no data directory, so the after-send call below
            // passes nulls for those.
            Type captureType = typeof(CsPayment);
            Type captureItemType = typeof(CsPaymentItem);
            // As with inventories, a missing acquiring user is filled in from the login user.
            if (string.IsNullOrEmpty(capture.AcquisitionUserId))
            {
                capture.AcquisitionUserId = SmartUtilWsSOAP.CurrentLoginUser.id;
            }
            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
            {
                capture.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;
            }
            // Items get the same client override as the header, so header and items carry the same
            // client after the override.
            foreach (var item in capture.Items)
            {
                if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                {
                    item.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;
                }
            }
            var captureTypeForLog = capture.GetType();
            LogUtil.WriteInfoToLog(string.Format("Starting to send {0} (Local ID = {1})", captureTypeForLog.Name, capture.Id));
            // As with inventories, the async flag throws after the start line is logged and before
            // any request is made.
            if (action.SendCapturesAsync)
            {
                throw new NotSupportedException();
            }
            var sentCapture = WsExecuteRestRequest<CsPayment>("/Payment", Method.Post, false, capture);
            LogUtil.WriteInfoToLog("Finished to send " + captureTypeForLog.Name + " (WebService ID = " + sentCapture.WsId + ")");
            CaptureDeleteOrSetIsSendedAfterSending(captureType, captureItemType, null, null, capture, action, null, sentCapture);
        }

        /// <summary>
        /// Sendet die aktuelle Erfassung per REST an die Webservicekomponente (falls der Webservice festgelegt ist).
        /// </summary>
        public static void WsSendPicklist(WsSendLocalPicklists action, CsPicklist capture)
        {
            Type captureType = typeof(CsPicklist);
            Type captureItemType = typeof(CsPicklistItem);
            Type captureGroupType = typeof(CsPicklistOrder);
            Type captureGroupItemType = typeof(CsPicklistOrderItem);
            string csRootDir = SmartUtil.RootDataDir + "/de.seldanix.picking";
            // The local header id and each item's local id are saved because the request
            // overwrites them with web-service ids. They must be restored before attachments are
            // looked up and the local rows are handled.
            int pickListId = capture.Id;
            var itemLocalIds = capture.Items.Select(x => x.Id).ToList();
            // When WsId parses as an integer, the header is sent under that id; for example, WsId
            // "42" sends Id 42. A non-numeric or empty WsId leaves the local id in place.
            if (!string.IsNullOrEmpty(capture.WsId) && int.TryParse(capture.WsId, out int combinedId))
            {
                capture.Id = combinedId;
            }
            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
            {
                capture.Client = SmartUtilWsSOAP.CurrentLoginUser.client;
            }
            // The stored web-service ids of the order, the shipment and the storage location are
            // mapped onto the fields or stub objects the service reads.
            if (!string.IsNullOrEmpty(capture.OrderWsId))
            {
                capture.PicklistOrderId = capture.OrderWsId;
            }
            if (!string.IsNullOrEmpty(capture.ShipmentWsId))
            {
                capture.Shipment = new CsShipment() { WsId = capture.ShipmentWsId };
            }
            if (!string.IsNullOrEmpty(capture.StorageLocationId))
            {
                capture.StorageLocation = new CsStorageLocation() { WsId = capture.StorageLocationId };
            }
            foreach (var item in capture.Items)
            {
                // Same id swap for items; their local ids are restored after the request.
                int localItemId = item.Id;
                // The same parse rule applies to each item: a numeric item WsId replaces the
                // item's Id for the request.
                if (!string.IsNullOrEmpty(item.WsId) && int.TryParse(item.WsId, out combinedId))
                {
                    item.Id = combinedId;
                }
                if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                {
                    item.Client = SmartUtilWsSOAP.CurrentLoginUser.client;
                }
                if (!string.IsNullOrEmpty(item.OrderWsId))
                {
                    item.PicklistOrderId = item.OrderWsId;
                }
                if (!string.IsNullOrEmpty(item.OrderItemWsId))
                {
                    item.PicklistOrderItemId = item.OrderItemWsId;
                }
                if (!string.IsNullOrEmpty(item.ProductWsId))
                {
                    item.Product = new CsProduct() { WsId = item.ProductWsId };
                }
                // An item without its own order number inherits the header's number, if the header
                // has one.
                if (string.IsNullOrEmpty(item.PicklistOrderNo) && !string.IsNullOrEmpty(capture.PicklistOrderNo))
                {
                    item.PicklistOrderNo = capture.PicklistOrderNo;
                }
                if (!string.IsNullOrEmpty(item.StorageLocationId))
                {
                    item.StorageLocation = new CsStorageLocation() { WsId = item.StorageLocationId };
                }
                // When the local records will be deleted, no SyncId is set, so the item-attachment
                // pairing below can only match through whatever SyncId the service returns.
                if (!action.DeleteCaptureAfterSending)
                {
                    // SyncId carries the local item id so the returned items can be paired with local
                    // items afterwards; it is set only when the local records are kept.
                    item.SyncId = localItemId.ToString();
                }
            }
            var captureTypeForLog = capture.GetType();
            LogUtil.WriteInfoToLog(string.Format("Starting to send {0} (Local ID = {1})", captureTypeForLog.Name, capture.Id));
            if (action.SendCapturesAsync)
            {
                throw new NotSupportedException();
            }
            // The picklist is posted with the swapped ids, and the answer is kept separately for
            // the attachment links and the after-send step.
            var sentCapture = WsExecuteRestRequest<CsPicklist>("/Picklist", Method.Post, false, capture);
            LogUtil.WriteInfoToLog("Finished to send " + captureTypeForLog.Name + " (WebService ID = " + sentCapture.WsId + ")");
            // The header id is restored first; the items are then restored by position from the
            // saved list, which relies on the item list keeping its order and count across the
            // request.
            capture.Id = pickListId;
            int itemIndex = 0;
            foreach (var item in capture.Items)
            {
                item.Id = itemLocalIds[itemIndex++];
            }
            // Attachments are sent only when the local attachment table exists. Header attachments
            // are selected by the restored local picklist id and linked to the web-service id
            // returned for the picklist.
            if (DataAccess.TableExists(typeof(CsAttachment)))
            {
                var attacheds = DataAccess.GetAll<CsAttachment>($"targetType = '{nameof(CsPicklist).ToLower()}' AND targetId = {pickListId}");
                foreach (var attached in attacheds)
                {
                    WsSendAttachment(attached, capture.GetType().Name, sentCapture.WsId, action.DeleteAttachmentFilesAfterSending);
                }
                foreach (var item in capture.Items) // newly sent capture items have to be checked if they should receive attachments
                {
                    // A returned item is paired with a local item when its SyncId equals the local
                    // item id; local items with no matching returned item, or whose match has no
                    // WsId, get no attachments sent.
                    var newItemId = sentCapture.Items.Find(x => x.SyncId == item.Id.ToString())?.WsId;
                    if (!string.IsNullOrEmpty(newItemId))
                    {
                        // Item attachments are looked up by the restored local item id, which is
                        // why the id restore above must happen first.
                        var attachedsItem = DataAccess.GetAll<CsAttachment>($"targetType = '{nameof(CsPicklistItem).ToLower()}' AND targetId = {item.Id}");
                        foreach (var attached in attachedsItem)
                        {
                            WsSendAttachment(attached, item.GetType().Name, newItemId, action.DeleteAttachmentFilesAfterSending);
                        }
                    }
                }
            }
            CaptureDeleteOrSetIsSendedAfterSending(captureType, captureItemType, captureGroupType, captureGroupItemType, capture, action, csRootDir, sentCapture);
        }

        /// <summary>
        /// Sendet die aktuelle Erfassung per REST an die Webservicekomponente (falls der Webservice festgelegt ist).
        /// </summary>
        public static void WsSendPriceChange(WsSendLocalPriceChanges action, CsPriceChange capture)
        {
            Type captureType = typeof(CsPriceChange);
            Type captureItemType = typeof(CsPriceChangeItem);
            // Price changes get no header-level client or reference mapping; only the items are
            // stamped with the client and given product stubs.
            foreach (var item in capture.Items)
            {
                if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                {
                    item.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;
                }
                if (!string.IsNullOrEmpty(item.ProductWsId))
                {
                    item.Product = new CsProduct() { WsId = item.ProductWsId };
                }
                item.Position = null; // in items table, but not on the webservice
            }
            var captureTypeForLog = capture.GetType();
            LogUtil.WriteInfoToLog(string.Format("Starting to send {0} (Local ID = {1})", captureTypeForLog.Name, capture.Id));
            // Unlike the inventory, payment and picklist sends, this method has no async check.
            var sentCapture = WsExecuteRestRequest<CsPriceChange>("/PriceChange", Method.Post, false, capture);
            LogUtil.WriteInfoToLog("Finished to send " + captureTypeForLog.Name + " (WebService ID = " + sentCapture.WsId + ")");
            CaptureDeleteOrSetIsSendedAfterSending(captureType, captureItemType, null, null, capture, action, null, sentCapture);
        }

        /// <summary>
        /// Sendet die aktuelle Erfassung per REST an die Webservicekomponente (falls der Webservice festgelegt ist).
        /// </summary>
        public static void WsSendPrint(WsSendLocalPrints action, CsPrint print)
        {
            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
            {
                print.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;
            }
            print.Quantity = null; // this key does not exist on web service side
            var printTypeForLog = print.GetType();
            // The local id and printer name are saved because the service's answer replaces the
            // print object below, and that answer is then used for the local delete or update.
            int currentLocalId = print.Id;
            string printerName = print.PrinterName;
            LogUtil.WriteInfoToLog(string.Format("Starting to send {0} (Local ID = {1})", printTypeForLog.Name, print.Id));
            print = WsExecuteRestRequest<CsPrint>("/Print", Method.Post, false, print);
            // Restoring the local id makes the later Delete or Update act on the local row rather
            // than on one keyed by a service value.
            print.Id = currentLocalId;
            print.PrinterName = printerName;
            LogUtil.WriteInfoToLog("Finished to send " + printTypeForLog.Name + " (WebService ID = " + print.WsId + ")");

            // build the print job for printing via the webservice
            var printJob = new CsPrintJob()
            {
                Ids = new List<string>() { print.WsId },
                PrintCount = print.PrintCount,
                PrintType = print.PrintType,
            };
            // A printer stub is attached only when a printer web-service id is known; otherwise
            // the job goes without a printer.
            if (!string.IsNullOrEmpty(print.PrinterWsId))
            {
                printJob.Printer = new CsPrinter() { WsId = print.PrinterWsId, Name = print.PrinterName };
            }
            // The second request asks the service to print the job built from the returned WsId;
            // without action.Print, the print is only stored on the service.
            if (action.Print)
            {
                WsExecuteRestRequest<CsPrint>("/Print/print", Method.Post, false, printJob);
            }

            // maintain local database
            if (action.DeleteNonItemAfterSending)
            {
                DataAccess.Delete(print);
            }
            else
            {
                // A kept print is flagged through the returned object, whose id has been set back
                // to the local one.
                print.IsSended = true;
                DataAccess.Update(print);
            }
        }

        /// <summary>
        /// Sendet das Produkt per REST an die Webservicekomponente (falls der Webservice festgelegt ist).
        /// </summary>
        public static CsProduct WsSendProduct(WsSendLocalProducts action, CsProduct product)
        {
            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
            {
                product.Client = SmartUtilWsSOAP.CurrentLoginUser.client;
            }
            product.TransactionId = null; // this key does not exist on web service side; to prevent from sneaky transaction ids set by the barcode scanner
            Type currentProductType = product.GetType();
            // The local id is kept because the response replaces the product object; restoring it
            // lets the attachment query and the delete or update below target the local row.
            int currentLocalId = product.Id;
            LogUtil.WriteInfoToLog(string.Format("Starting to send {0} (Local ID = {1})", currentProductType.Name, product.Id));
            product = WsExecuteRestRequest<CsProduct>("/Product", Method.Post, false, product);
            product.Id = currentLocalId;
            LogUtil.WriteInfoToLog("Finished to send " + currentProductType.Name + " (WebService ID = " + product.WsId + ")");

            // send attachments
            if (DataAccess.TableExists(typeof(CsAttachment)))
            {
                // Attachments are selected by the local product id and linked to the WsId the
                // service returned.
                var attacheds = DataAccess.GetAll<CsAttachment>(string.Format("targetType = '{0}' AND targetId = {1}", nameof(CsProduct).ToLower(), currentLocalId));
                foreach (var attached in attacheds)
                {
                    WsSendAttachment(attached, currentProductType.Name, product.WsId, action.DeleteAttachmentFilesAfterSending);
                }
            }

            // change local database
            if (action.DeleteNonItemAfterSending)
            {
                DataAccess.Delete(product);
            }
            else
            {
                // The UPDATE stores both the sent flag and the new WsId, with single quotes
                // doubled so the id stays a valid SQL literal; a null WsId is written as an empty
                // string.
                DataAccess.SendSqlWithoutResult(currentProductType, $"UPDATE {currentProductType.Name} SET isSended = 1, wsId = '{product.WsId?.Replace("'", "''")}' WHERE id = {product.Id}");
            }
            // The product is returned with the service's data and its local id; WsSendInventory
            // reads the new WsId from it.
            return product;
        }

        /// <summary>
        /// Sendet die aktuelle Erfassung per REST an die Webservicekomponente (falls der Webservice festgelegt ist).
        /// </summary>
        public static void WsSendProductTracking(WsSendLocalProductTrackings action, CsProductTracking capture)
        {
            Type captureType = typeof(CsProductTracking);
            Type captureItemType = typeof(CsProductTrackingItem);
            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
            {
                capture.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;
            }
            // The stored web-service ids of the customer, the economic operator, the store and the
            // target store become stub objects that carry only WsId.
            if (!string.IsNullOrEmpty(capture.CustomerWsId))
            {
                capture.Customer = new CsCustomer() { WsId = capture.CustomerWsId };
            }
            if (!string.IsNullOrEmpty(capture.EconomicOperatorWsId))
            {
                capture.EconomicOperator = new CsEconomicOperator() { WsId = capture.EconomicOperatorWsId };
            }
            if (!string.IsNullOrEmpty(capture.StoreWsId))
            {
                capture.Store = new CsStore() { WsId = capture.StoreWsId };
            }
            if (!string.IsNullOrEmpty(capture.TargetStoreWsId))
            {
                capture.TargetStore = new CsStore() { WsId = capture.TargetStoreWsId };
            }
            // The event time falls back to the acquisition time only when no event time is set.
            capture.EventTime ??= capture.AcquisitionTime;
            // Items can be null for product trackings, so the clearing loop is guarded.
            if (capture.Items != null)
            {
                foreach (var item in capture.Items)
                {
                    item.Quantity = null; // this key does not exist on web service side
                    item.TransactionId = null; // this key does not exist on web service side; to prevent from sneaky transaction ids set by the barcode scanner
                }
            }
            Type currentProductTrackingType = capture.GetType();
            LogUtil.WriteInfoToLog(string.Format("Starting to send {0} (Local ID = {1})", currentProductTrackingType.Name, capture.Id));
            var sentCapture = WsExecuteRestRequest<CsProductTracking>("/ProductTracking", Method.Post, false, capture);
            LogUtil.WriteInfoToLog("Finished to send " + currentProductTrackingType.Name + " (WebService ID = " + sentCapture.WsId + ")");

            // remove an eventually existing predecessor product-tracking
            if (capture.PredecessorItemId.HasValue && capture.PredecessorItemId > 0)
            {
                // A predecessor given by a positive local id is deleted by that id; only when that
                // id is missing or not positive is the web-service id used, with single quotes
                // doubled. These deletes run after the request has returned.
                DataAccess.SendSqlWithoutResult(typeof(CsProductTracking), $"DELETE FROM {nameof(CsProductTracking).ToLower()} WHERE id = {capture.PredecessorItemId}");
            }
            else if (!string.IsNullOrEmpty(capture.PredecessorItemWsId))
            {
                DataAccess.SendSqlWithoutResult(typeof(CsProductTracking), $"DELETE FROM {nameof(CsProductTracking).ToLower()} WHERE wsId = '{capture.PredecessorItemWsId.Replace("'", "''")}'");
            }

            CaptureDeleteOrSetIsSendedAfterSending(captureType, captureItemType, null, null, capture, action, null, sentCapture);
        }

        /// <summary>
        /// Sendet die aktuellen Erfassungen per REST an die Webservicekomponente (falls der Webservice festgelegt ist).
        /// </summary>
        public static void WsSendProductTrackingsInList(WsSendLocalProductTrackingsInList action, List<CsProductTracking> captures)
        {
            Type captureType = typeof(CsProductTracking);
            Type captureItemType = typeof(CsProductTrackingItem);

            // merge all key-values to one product-tracking where possible and mostly erase them everywhere else (they shouldn't be included)
            var mergedProductTracking = new CsProductTracking();
            // Each property of CsProductTracking is compared across all captures. When every
            // capture holds the same value, that value is copied to the merged base and reset to
            // the type default on each capture, except for properties marked LocalOnly, which keep
            // their value. Properties whose values differ stay on the individual captures and keep
            // their default on the base.
            foreach (var prop in SmartUtil.GetPropertyDictionary(typeof(CsProductTracking)).Values)
            {
                var existingValues = captures.Select(x => prop.GetValue(x)).Distinct().ToList();
                // For example, three captures that all have StoreWsId "S1" give a base with "S1"
                // and captures with StoreWsId null. With a single capture, every property has one
                // distinct value, so all non-LocalOnly values move to the base.
                if (existingValues.Count <= 1)
                {
                    prop.SetValue(mergedProductTracking, existingValues[0]);
                    if (!Attribute.IsDefined(prop, typeof(LocalOnly))) // local only values will stay
                    {
                        foreach (var capture in captures)
                        {
                            prop.SetValue(capture, SmartHelper.GetDefaultValue(prop.PropertyType));
                        }
                    }
                }
            }
            // With several captures, the base takes the first capture's acquisition time and
            // transaction id, even when these differed and so also stayed on each capture.
            if (captures.Count > 1)
            {
                mergedProductTracking.AcquisitionTime = captures[0].AcquisitionTime;
                mergedProductTracking.TransactionId = captures[0].TransactionId;
            }
            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
            {
                mergedProductTracking.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;
            }
            if (!string.IsNullOrEmpty(mergedProductTracking.CustomerWsId))
            {
                mergedProductTracking.Customer = new CsCustomer() { WsId = mergedProductTracking.CustomerWsId };
            }
            if (!string.IsNullOrEmpty(mergedProductTracking.EconomicOperatorWsId))
            {
                mergedProductTracking.EconomicOperator = new CsEconomicOperator() { WsId = mergedProductTracking.EconomicOperatorWsId };
            }
            if (!string.IsNullOrEmpty(mergedProductTracking.StoreWsId))
            {
                mergedProductTracking.Store = new CsStore() { WsId = mergedProductTracking.StoreWsId };
            }
            if (!string.IsNullOrEmpty(mergedProductTracking.TargetStoreWsId))
            {
                mergedProductTracking.TargetStore = new CsStore() { WsId = mergedProductTracking.TargetStoreWsId };
            }
            // The merged base uses the same event-time fallback as the single send.
            mergedProductTracking.EventTime ??= mergedProductTracking.AcquisitionTime;

            // detect and set all product-tracking targets, if this action should do it for all store wsIds
            if (action.GenerateProductTrackingTargetsFromStores)
            {
                // Every locally stored store becomes a target that carries only its WsId; this
                // assignment replaces any Targets value merged above.
                mergedProductTracking.Targets = DataAccess.GetAll<CsStore>(null, null, "*").Select(x => new CsProductTrackingTarget()
                {
                    TargetStore = new CsStore()
                    {
                        WsId = x.WsId // only this value is sent
                    }
                }).ToList();
            }

            // erase quantities and transaction ids in further scanning products list
            foreach (var capture in captures.Where(x => x.Items != null))
            {
                // Quantity and TransactionId are cleared on the items of each capture that has
                // items.
                foreach (var item in capture.Items)
                {
                    item.Quantity = null; // this key does not exist on web service side
                    item.TransactionId = null; // this key does not exist on web service side; to prevent from sneaky transaction ids set by the barcode scanner
                }
            }
            // The base and the individual captures go out together in one request.
            var list = new CsProductTrackingList()
            {
                BaseProductTracking = mergedProductTracking,
                ProductTrackings = captures,
            };
            var currentProductTrackingType = list.GetType();
            LogUtil.WriteInfoToLog(string.Format("Starting to send {0} (Local ID base = {1})", currentProductTrackingType.Name, mergedProductTracking.Id));
            // A TTTEUException from the request is held rather than thrown, so the predecessor
            // deletes and local cleanup below still run; any other exception propagates and skips
            // them. After a held error, list is still the object that was sent, so the log shows
            // its WsId.
            var errorDuringSend = (TTTEUException)null;
            try
            {
                list = WsExecuteRestRequest<CsProductTrackingList>("/ProductTracking/List", Method.Post, false, list);
            }
            catch (TTTEUException ttteu)
            {
                errorDuringSend = ttteu;
            }
            LogUtil.WriteInfoToLog("Finished to send " + currentProductTrackingType.Name + " (WebService ID list = " + list.WsId + ")");

            // delete the references to predecessor product trackings
            foreach (var capture in captures)
            {
                // Each capture's predecessor is removed with the same precedence as in the single
                // send: a positive local id first, otherwise the web-service id.
                if (capture.PredecessorItemId.HasValue && capture.PredecessorItemId > 0)
                {
                    DataAccess.SendSqlWithoutResult(typeof(CsProductTracking), $"DELETE FROM {nameof(CsProductTracking).ToLower()} WHERE id = {capture.PredecessorItemId}");
                }
                else if (!string.IsNullOrEmpty(capture.PredecessorItemWsId))
                {
                    DataAccess.SendSqlWithoutResult(typeof(CsProductTracking), $"DELETE FROM {nameof(CsProductTracking).ToLower()} WHERE wsId = '{capture.PredecessorItemWsId.Replace("'", "''")}'");
                }

                // delete all the scanning products which have been sent
                CaptureDeleteOrSetIsSendedAfterSending(captureType, captureItemType, null, null, capture, action, null);
            }

            // in the end, show the result
            if (errorDuringSend != null)
            {
                // A held error switches off the success beep of the current action list before the
                // error is shown; without an error, the success dialog plays the good beep.
                BaseMasterData.Shared.SmartClasses.ActionClasses.SActionList.CurrentActionList.PlayGoodBeepOnSuccess = false;
                SmartUtil.CurrentSmartForm.ShowError(errorDuringSend);
            }
            else
            {
                SmartUtil.CurrentSmartForm.ShowInfoDialog("lang:infoNotificationToEUSuccessful", "lang:info", EBeep.GoodBeep);
            }
        }

        /// <summary>
        /// Sendet die aktuelle Erfassung per REST an die Webservicekomponente (falls der Webservice festgelegt ist).
        /// </summary>
        public static void WsSendPurchaseOrderProposal(WsSendLocalPurchaseOrderProposals action, CsPurchaseOrderProposal capture)
        {
            // The group types are passed on to the after-send step, but, unlike inventories and
            // picklists, no data directory is.
            Type captureType = typeof(CsPurchaseOrderProposal);
            Type captureItemType = typeof(CsPurchaseOrderProposalItem);
            Type captureGroupType = typeof(CsPurchaseOrderProposalOrder);
            Type captureGroupItemType = typeof(CsPurchaseOrderProposalOrderItem);
            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
            {
                capture.Client = SmartUtilWsSOAP.CurrentLoginUser.client;
            }
            foreach (var item in capture.Items)
            {
                // As with price changes, Position is cleared on each item before sending.
                item.Position = null;
            }
            var captureTypeForLog = capture.GetType();
            LogUtil.WriteInfoToLog(string.Format("Starting to send {0} (Local ID = {1})", captureTypeForLog.Name, capture.Id));
            var sentCapture = WsExecuteRestRequest<CsPurchaseOrderProposal>("/PurchaseOrderProposal", Method.Post, false, capture);
            LogUtil.WriteInfoToLog("Finished to send " + captureTypeForLog.Name + " (WebService ID = " + sentCapture.WsId + ")");
            CaptureDeleteOrSetIsSendedAfterSending(captureType, captureItemType, captureGroupType, captureGroupItemType, capture, action, null, sentCapture);
        }
    }
}
