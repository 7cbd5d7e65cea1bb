/*
 * Converts locally stored captures, orders, reminders, senders and storage locations into SOAP
 * request objects, sends each one to its web service, and then records the result locally. Each
 * send method converts the local record with ConvertFromObjectToWebserviceObject. It may replace
 * the client with the module login user's client, links nested products, storages and locations by
 * web-service id, and logs before and after the call. Afterwards it either deletes the local data
 * or writes back the returned web-service id and the sent flags. Methods with items either hand
 * this step to CaptureDeleteOrSetIsSendedAfterSending or do it inline inside a DataCapture
 * transaction, which they open and close only when none is already active. The stock transfer send
 * can poll a server-side async task and then uploads item images, either inline or on a background
 * task held in shared static fields.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using BaseMasterData.Shared.Webservice.SOAP;
using wsFieldForce = BaseMasterData.Shared.wsFieldForce;
using wsGoodsReceipt = BaseMasterData.Shared.wsGoodsReceipt;
using wsPicking = BaseMasterData.Shared.wsPicking;
using wsProductionManagement = BaseMasterData.Shared.wsProductionManagement;
using wsStandardInfo = BaseMasterData.Shared.wsStandardInfo;
using wsTransportManagement = BaseMasterData.Shared.wsTransportManagement;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtilWsSOAP
    {
        /// <summary>
        /// While a poll returns this status, the loop in WsSendStockTransfer raises no status or
        /// progress events on the adapter.
        /// </summary>
        private const int AsyncTaskStatusProcessed = 50;
        /// <summary>
        /// The polling loop in WsSendStockTransfer runs until the server reports this status.
        /// setStockTransferAsyncEnd is called only after that.
        /// </summary>
        private const int AsyncTaskStatusFinished = 100;

        /// <summary>
        /// Sends one production capture and all its items through setProduction. It then passes the
        /// request object to CaptureDeleteOrSetIsSendedAfterSending, so the web-service id read
        /// from wsCapture can be stored or the capture deleted.
        /// </summary>
        public static void WsSendProduction(WsSendLocalProductions action, CsProduction capture)
        {
            var captureType = typeof(CsProduction);
            var itemType = typeof(CsProductionItem);

            var wsCapture = ConvertFromObjectToWebserviceObject<wsProductionManagement.production>(capture, true);
            // The login user becomes the acquisition user only when the converted capture carries
            // none, so a user already recorded on the capture is kept.
            if (string.IsNullOrEmpty(wsCapture.acquisitionUserId))
                wsCapture.acquisitionUserId = ProductionLoginUser.id;

            if (action.SetClientToUserClient)
            {
                wsCapture.client = ProductionLoginUser.client;
                wsCapture.clientSpecified = ProductionLoginUser.clientSpecified;
            }

            // The product goes out as a reference holding only its web-service id; when
            // ProductWsId is empty, product keeps whatever the conversion produced.
            if (!string.IsNullOrEmpty(capture.ProductWsId))
                wsCapture.product = new wsProductionManagement.product { id = capture.ProductWsId };

            // The array has one slot per local item, so local item i maps to request item i. A
            // capture with no items sends an empty array.
            wsCapture.items = new wsProductionManagement.productionItem[capture.Items.Count];

            for (int i = 0; i < capture.Items.Count; i++)
            {
                var item = capture.Items[i];
                var wsItem = ConvertFromObjectToWebserviceObject<wsProductionManagement.productionItem>(item, true);
                if (!string.IsNullOrEmpty(item.ProductWsId))
                    wsItem.product = new wsProductionManagement.product { id = item.ProductWsId };
                wsCapture.items[i] = wsItem;
            }

            string captureLog = $"Local ID = {capture.Id}";
            if (!string.IsNullOrEmpty(capture.OrderWsId))
                captureLog += $", OrderWsId = {capture.OrderWsId}";

            LogUtil.WriteInfoToLog("Starting setProduction (" + captureLog + ")");
            // The return value is not used. The log line and the bookkeeping that follow read the
            // id from wsCapture itself.
            GetWsProductionManagement().setProduction(ProductionLoginUser, wsCapture);
            LogUtil.WriteInfoToLog($"Finished setProduction (WebService ID = {wsCapture.id})");

            // Null is passed for both order types and for the path because production has no order
            // tables here.
            CaptureDeleteOrSetIsSendedAfterSending(captureType, itemType, null, null, capture, action, null, wsCapture);
        }

        /// <summary>
        /// Sends a purchase order proposal and its items. It then either deletes the proposal
        /// through the shared helper or stores the returned id and sent flags inside a DataCapture
        /// transaction.
        /// </summary>
        public static void WsSendPurchaseOrderProposal(WsSendLocalPurchaseOrderProposals action, CsPurchaseOrderProposal capture)
        {
            var captureType = typeof(CsPurchaseOrderProposal);
            var itemType = typeof(CsPurchaseOrderProposalItem);
            var orderType = typeof(CsPurchaseOrderProposalOrder);
            var orderItemType = typeof(CsPurchaseOrderProposalOrderItem);

            // This directory is handed only to the delete helper, which uses it together with the
            // capture and order types it is given.
            var capturePath = SmartUtil.RootDataDir + "/de.seldanix.purchaseorderproposal";

            var wsCapture = ConvertFromObjectToWebserviceObject<wsGoodsReceipt.purchaseOrderProposal>(capture, true);

            if (action.SetClientToUserClient)
            {
                wsCapture.client = PickingLoginUser.client;
                wsCapture.clientSpecified = PickingLoginUser.clientSpecified;
            }

            wsCapture.items = new wsGoodsReceipt.purchaseOrderProposalItem[capture.Items.Count];

            for (int i = 0; i < capture.Items.Count; i++)
            {
                var item = capture.Items[i];
                var wsItem = ConvertFromObjectToWebserviceObject<wsGoodsReceipt.purchaseOrderProposalItem>(item, true);
                if (!string.IsNullOrEmpty(item.ProductWsId))
                    wsItem.product = new wsGoodsReceipt.product { id = item.ProductWsId };
                wsCapture.items[i] = wsItem;
            }

            string captureLog = $"Local ID = {capture.Id}";
            if (!string.IsNullOrEmpty(capture.OrderWsId))
                captureLog += $", OrderWsId = {capture.OrderWsId}";

            LogUtil.WriteInfoToLog("Starting setPurchaseOrderProposal (" + captureLog + ")");
            GetWsGoodsReceipt().setPurchaseOrderProposal(GoodsReceiptLoginUser, wsCapture);
            LogUtil.WriteInfoToLog($"Finished setPurchaseOrderProposal (WebService ID = {wsCapture.id})");

            // On the delete path, DeleteOrderAfterSending decides whether the linked order goes
            // too. The early return skips the id write-back, because the local rows no longer
            // exist.
            if (action.DeleteCaptureAfterSending)
            {
                SmartUtilWs.DeleteAllForCaptureAndResetCurrentCapture(
                    captureType, itemType, orderType, orderItemType, capture, action.DeleteOrderAfterSending, capturePath);

                return;
            }

            // A transaction is opened only when none is active. When the caller already holds one,
            // these updates join it and the caller decides whether to commit.
            var isInTransaction = DataAccess.IsInTransaction(Enums.EDatabase.DataCapture);
            if (!isInTransaction)
                DataAccess.BeginTransaction(Enums.EDatabase.DataCapture);

            try
            {
                // The returned numeric id is stored as text. Clearing TransactionId detaches the
                // capture from any pending local transaction marker.
                capture.WsId = wsCapture.id.ToString();
                capture.TransactionId = null;

                if (action.SetCaptureIsSendedAfterSending)
                    capture.IsSended = true;

                DataAccess.Update(capture);

                // When this capture is the one currently open, the shared pointer is replaced by
                // this updated instance, so later readers see the new WsId and sent flag.
                if (SmartUtil.CurrentCapture != null && SmartUtil.CurrentCapture.Id == capture.Id)
                    SmartUtil.CurrentCapture = capture;

                foreach (var item in capture.Items)
                {
                    if (action.SetItemsIsSendedAfterSending)
                    {
                        item.IsSended = true;
                        // SendedTime is taken per item inside the loop, so items in one capture
                        // can carry slightly different times.
                        item.SendedTime = DateTime.Now;
                    }

                    DataAccess.Update(item);

                    if (SmartUtil.CurrentItem != null && SmartUtil.CurrentItem.Id == item.Id)
                        SmartUtil.CurrentItem = item;
                }
            }
            catch (Exception)
            {
                // Rollback happens only when this method opened the transaction. Either way, the
                // exception is rethrown to the caller.
                if (!isInTransaction)
                    DataAccess.RollbackTransaction(Enums.EDatabase.DataCapture);

                throw;
            }

            // Commit sits outside the try, so a failing commit is not followed by this method's
            // own rollback.
            if (!isInTransaction)
                DataAccess.CommitTransaction(Enums.EDatabase.DataCapture);
        }

        /// <summary>
        /// Sends one reminder through setReminder, which takes the request by reference. The id in
        /// the log and in the write-back is read from that reference after the call.
        /// </summary>
        public static void WsSendReminder(WsSendLocalReminders action, CsReminder reminder)
        {
            var wsReminder = ConvertFromObjectToWebserviceObject<wsStandardInfo.reminder>(reminder, true);

            if (action.SetClientToUserClient)
            {
                wsReminder.clientId = StockTransferLoginUser.client;
                wsReminder.clientIdSpecified = StockTransferLoginUser.clientSpecified;
            }

            LogUtil.WriteInfoToLog("Starting setReminder (Local ID = " + reminder.Id + ")");
            GetWsStandardInfo().setReminder(StockTransferLoginUser, ref wsReminder);
            LogUtil.WriteInfoToLog("Finished setReminder (WebService ID = " + wsReminder.id + ")");

            // The local row is either deleted, or only its wsId column is updated by a direct SQL
            // statement with the returned id escaped as a string literal.
            if (action.DeleteNonItemAfterSending)
                DataAccess.Delete(reminder);
            else
                DataAccess.SendSqlWithoutResult(typeof(CsSender), "UPDATE csreminder SET wsId = '" + EscapeSqlLiteral(wsReminder.id) + "' WHERE id = " + reminder.Id);
        }

        /// <summary>
        /// Sends a sales capture with its items through setSales, defaulting the acquisition user
        /// to the field force login user. The bookkeeping helper is given the sales order types, so
        /// deletion can extend to the linked order.
        /// </summary>
        public static void WsSendSales(WsSendLocalSales action, CsSales capture)
        {
            var captureType = typeof(CsSales);
            var itemType = typeof(CsSalesItem);
            var orderType = typeof(CsSalesOrder);
            var orderItemType = typeof(CsSalesOrderItem);

            var wsCapture = ConvertFromObjectToWebserviceObject<wsFieldForce.sales>(capture, true);
            if (string.IsNullOrEmpty(wsCapture.acquisitionUserId))
                wsCapture.acquisitionUserId = FieldForceLoginUser.id;

            if (action.SetClientToUserClient)
            {
                wsCapture.client = FieldForceLoginUser.client;
                wsCapture.clientSpecified = FieldForceLoginUser.clientSpecified;
            }

            wsCapture.items = new wsFieldForce.salesItem[capture.Items.Count];

            for (int i = 0; i < capture.Items.Count; i++)
            {
                var item = capture.Items[i];
                var wsItem = ConvertFromObjectToWebserviceObject<wsFieldForce.salesItem>(item, true);
                // Unlike the other item loops, this one links the product by item.ProductId rather
                // than a ProductWsId property.
                if (!string.IsNullOrEmpty(item.ProductId))
                    wsItem.product = new wsFieldForce.product { id = item.ProductId };
                wsCapture.items[i] = wsItem;
            }

            string captureLog = $"Local ID = {capture.Id}";
            if (!string.IsNullOrEmpty(capture.OrderWsId))
                captureLog += $", OrderWsId = {capture.OrderWsId}";

            LogUtil.WriteInfoToLog("Starting setSales (" + captureLog + ")");
            GetWsFieldForce().setSales(FieldForceLoginUser, wsCapture);
            LogUtil.WriteInfoToLog("Finished setSales (WebService ID = " + wsCapture.id + ")");

            // The path argument is null; only the types, the capture, the action flags and the
            // sent request are used here.
            CaptureDeleteOrSetIsSendedAfterSending(captureType, itemType, orderType, orderItemType, capture, action, null, wsCapture);
        }

        /// <summary>
        /// Sends a sales order with its items through setSalesOrder. It then either deletes the
        /// order and resets the current order, or stores the returned id and sent flags inside a
        /// DataCapture transaction.
        /// </summary>
        public static void WsSendSalesOrders(WsSendLocalSalesOrders action, CsSalesOrder order)
        {
            var orderType = typeof(CsSalesOrder);
            var orderItemType = typeof(CsSalesOrderItem);

            var wsOrder = ConvertFromObjectToWebserviceObject<wsFieldForce.salesOrder>(order, true);
            if (string.IsNullOrEmpty(wsOrder.acquisitionUserId))
                wsOrder.acquisitionUserId = FieldForceLoginUser.id;

            if (action.SetClientToUserClient)
            {
                wsOrder.client = FieldForceLoginUser.client;
                wsOrder.clientSpecified = FieldForceLoginUser.clientSpecified;
            }

            wsOrder.items = new wsFieldForce.salesOrderItem[order.GetItems().Count];

            for (int i = 0; i < order.Items.Count; i++)
            {
                var item = order.Items[i];
                var wsItem = ConvertFromObjectToWebserviceObject<wsFieldForce.salesOrderItem>(item, true);
                if (!string.IsNullOrEmpty(item.ProductWsId))
                    wsItem.product = new wsFieldForce.product { id = item.ProductWsId };
                wsOrder.items[i] = wsItem;
            }

            string captureLog = $"Local ID = {order.Id}";
            LogUtil.WriteInfoToLog("Starting setSalesOrder (" + captureLog + ")");
            GetWsFieldForce().setSalesOrder(FieldForceLoginUser, wsOrder);
            LogUtil.WriteInfoToLog("Finished setSalesOrder (WebService ID = " + wsOrder.id + ")");

            // On the delete path, the order, its items and the current-order pointer are handled
            // by the helper. The early return skips every update below.
            if (action.DeleteOrderAfterSending)
            {
                SmartUtilWs.DeleteAllForOrderAndResetCurrentOrder(orderType, orderItemType, order);

                return;
            }

            var isInTransaction = DataAccess.IsInTransaction(Enums.EDatabase.DataCapture);
            if (!isInTransaction)
                DataAccess.BeginTransaction(Enums.EDatabase.DataCapture);

            try
            {
                // The returned id is assigned as is, with no ToString conversion as in the capture
                // methods.
                order.WsId = wsOrder.id;

                if (action.SetOrderIsSendedAfterSending)
                    order.IsSended = true;

                DataAccess.Update(order);

                // These pointer swaps mirror the capture methods, but use the shared current order
                // and current order item.
                if (SmartUtil.CurrentOrder != null && SmartUtil.CurrentOrder.Id == order.Id)
                    SmartUtil.CurrentOrder = order;

                foreach (var item in order.Items)
                {
                    if (action.SetOrderItemsIsSendedAfterSending)
                    {
                        item.IsSended = true;
                        item.SendedTime = DateTime.Now;
                    }

                    DataAccess.Update(item);

                    if (SmartUtil.CurrentOrderItem != null && SmartUtil.CurrentOrderItem.Id == item.Id)
                        SmartUtil.CurrentOrderItem = item;
                }
            }
            catch (Exception)
            {
                if (!isInTransaction)
                    DataAccess.RollbackTransaction(Enums.EDatabase.DataCapture);

                throw;
            }

            if (!isInTransaction)
                DataAccess.CommitTransaction(Enums.EDatabase.DataCapture);
        }

        /// <summary>
        /// Sends one sender through addSender and replaces the request object with the response.
        /// The logged and stored id therefore comes from what the server returns.
        /// </summary>
        public static void WsSendSender(WsSendLocalSenders action, CsSender sender)
        {
            var wsSender = ConvertFromObjectToWebserviceObject<wsTransportManagement.sender>(sender, true);

            if (action.SetClientToUserClient)
            {
                wsSender.client = TransportLoginUser.client;
                wsSender.clientSpecified = TransportLoginUser.clientSpecified;
            }

            LogUtil.WriteInfoToLog("Starting addSender (Local ID = " + sender.Id + ")");
            wsSender = GetWsTransportManagement().addSender(TransportLoginUser, wsSender);
            LogUtil.WriteInfoToLog("Finished addSender (WebService ID = " + wsSender.id + ")");

            // Either the local sender is deleted, or its wsId column is set from the response id
            // with a direct SQL update keyed by the local id.
            if (action.DeleteNonItemAfterSending)
                DataAccess.Delete(sender);
            else
                DataAccess.SendSqlWithoutResult(typeof(CsSender), "UPDATE cssender SET wsId = '" + EscapeSqlLiteral(wsSender.id) + "' WHERE id = " + sender.Id);
        }

        /// <summary>
        /// Sends a stock correction with its items through setStockCorrection. It then deletes the
        /// capture or stores the returned id and sent flags, and finally adds the item count to the
        /// form's sent-items preference.
        /// </summary>
        public static void WsSendStockCorrection(WsSendLocalStockCorrections action, CsStockCorrection capture)
        {
            var captureType = typeof(CsStockCorrection);
            var itemType = typeof(CsStockCorrectionItem);

            var capturePath = SmartUtil.RootDataDir + "/de.seldanix.stockcorrection";
            var imageFileNames = new List<string>();

            var wsCapture = ConvertFromObjectToWebserviceObject<wsStandardInfo.stockCorrection>(capture, true);

            if (action.SetClientToUserClient)
            {
                wsCapture.client = StockCorrectionLoginUser.client;
                wsCapture.clientSpecified = StockCorrectionLoginUser.clientSpecified;
            }

            wsCapture.items = new wsStandardInfo.stockCorrectionItem[capture.Items.Count];

            for (int i = 0; i < capture.Items.Count; i++)
            {
                var item = capture.Items[i];
                var wsItem = ConvertFromObjectToWebserviceObject<wsStandardInfo.stockCorrectionItem>(item, true);
                // Here the client override also goes onto every item, not just the header.
                if (action.SetClientToUserClient)
                {
                    wsItem.client = StockCorrectionLoginUser.client;
                    wsItem.clientSpecified = StockCorrectionLoginUser.clientSpecified;
                }
                if (!string.IsNullOrEmpty(item.ProductId))
                    wsItem.product = new wsStandardInfo.product { id = item.ProductId };
                if (!string.IsNullOrEmpty(item.StorageLocationId))
                {
                    // The storage location is sent as a full object, converted from the local row
                    // whose wsId matches. Its id is then forced to the item's StorageLocationId.
                    wsItem.storageLocation = ConvertFromObjectToWebserviceObject<wsStandardInfo.storageLocation>(
                        DataAccess.Get<CsStorageLocation>("wsId = '" + EscapeSqlLiteral(item.StorageLocationId) + "'"), true);
                    wsItem.storageLocation.id = item.StorageLocationId;
                }
                if (!string.IsNullOrEmpty(item.SourceStorageId))
                    wsItem.sourceStorage = new wsStandardInfo.storage { id = item.SourceStorageId };

                wsCapture.items[i] = wsItem;
            }

            string captureLog = $"Local ID = {capture.Id}";
            if (!string.IsNullOrEmpty(capture.OrderWsId))
                captureLog += $", OrderWsId = {capture.OrderWsId}";

            // Here SendCapturesAsync changes only the log text. The call below is always the
            // synchronous setStockCorrection.
            var logAsyncTag = action.SendCapturesAsync ? " async" : "";
            LogUtil.WriteInfoToLog($"Starting setStockCorrection{logAsyncTag} (" + captureLog + ")");
            GetWsStandardInfo().setStockCorrection(StockCorrectionLoginUser, wsCapture);

            LogUtil.WriteInfoToLog($"Finished setStockCorrection{logAsyncTag} (WebService ID = {wsCapture.id})");

            if (action.DeleteCaptureAfterSending)
            {
                // imageFileNames is still the empty list created above when it is passed to the
                // delete helper.
                SmartUtilWs.DeleteAllForCaptureAndResetCurrentCapture(captureType, itemType, null, null, capture, action.DeleteOrderAfterSending, capturePath, imageFileNames);
            }
            else
            {
                var isInTransaction = DataAccess.IsInTransaction(Enums.EDatabase.DataCapture);
                if (!isInTransaction)
                    DataAccess.BeginTransaction(Enums.EDatabase.DataCapture);

                try
                {
                    capture.WsId = wsCapture.id.ToString();
                    capture.TransactionId = null;

                    if (action.SetCaptureIsSendedAfterSending)
                        capture.IsSended = true;

                    DataAccess.Update(capture);

                    if (SmartUtil.CurrentCapture != null && SmartUtil.CurrentCapture.Id == capture.Id)
                        SmartUtil.CurrentCapture = capture;

                    foreach (var item in capture.Items)
                    {
                        if (action.SetItemsIsSendedAfterSending)
                        {
                            item.IsSended = true;
                            item.SendedTime = DateTime.Now;
                        }

                        DataAccess.Update(item);

                        if (SmartUtil.CurrentItem != null && SmartUtil.CurrentItem.Id == item.Id)
                            SmartUtil.CurrentItem = item;
                    }
                }
                catch (Exception)
                {
                    if (!isInTransaction)
                        DataAccess.RollbackTransaction(Enums.EDatabase.DataCapture);

                    throw;
                }

                if (!isInTransaction)
                    DataAccess.CommitTransaction(Enums.EDatabase.DataCapture);
            }

            // The counter grows by this capture's item count whichever branch ran. For example, a
            // stored 7 plus 3 items gives 10.
            SmartUtil.CurrentSmartForm.SetPrefValue("sentItemsCount", SmartUtil.CurrentSmartForm.GetPrefValue("sentItemsCount", 0) + capture.Items.Count);
        }

        #region async StockTransfer ItemImages

        /// <summary>
        /// Sends a stock transfer with its items, either synchronously or as a polled server task.
        /// It then updates item-image rows with the returned ids, uploads the images inline or in
        /// the background, and finally runs the shared delete-or-mark step.
        /// </summary>
        public static async Task WsSendStockTransfer(WsSendLocalStockTransfers action, CsStockTransfer capture, ProgressBarBindingAdapter adapter = null)
        {
            var captureType = typeof(CsStockTransfer);
            var itemType = typeof(CsStockTransferItem);
            var itemImageType = typeof(CsStockTransferItemImage);
            var orderType = typeof(CsStockTransferOrder);
            var orderItemType = typeof(CsStockTransferOrderItem);

            var modulePath = SmartUtil.RootDataDir + "/de.seldanix.stocktransfer";
            var imageFileNames = new List<string>();

            var wsCapture = ConvertFromObjectToWebserviceObject<wsStandardInfo.stockTransfer>(capture, true);

            if (action.SetClientToUserClient)
            {
                wsCapture.clientId = StockTransferLoginUser.client;
                wsCapture.clientIdSpecified = StockTransferLoginUser.clientSpecified;
            }

            wsCapture.items = new wsStandardInfo.stockTransferItem[capture.Items.Count];

            // A numeric local WsId is sent as the id with idSpecified set. A non-numeric or empty
            // WsId leaves both untouched.
            if (!string.IsNullOrEmpty(capture.WsId) && int.TryParse(capture.WsId, out int captureWsId))
            {
                wsCapture.id = captureWsId;
                wsCapture.idSpecified = true;
            }

            if (!string.IsNullOrEmpty(capture.OrderWsId))
                wsCapture.stocktransferOrderId = capture.OrderWsId;

            for (int i = 0; i < capture.Items.Count; i++)
            {
                var item = capture.Items[i];
                var wsItem = ConvertFromObjectToWebserviceObject<wsStandardInfo.stockTransferItem>(item, true);

                // When isDeleted is false, clearing isDeletedSpecified leaves the flag out of the
                // serialized request; a true value is still sent.
                if (wsItem.isDeleted == false)
                    wsItem.isDeletedSpecified = false;

                // The syncId is dropped when the local capture is going to be deleted after
                // sending.
                if (action.DeleteCaptureAfterSending)
                    wsItem.syncId = null;

                // As with the header, only a WsId that parses as an integer is sent as the item
                // id.
                if (!string.IsNullOrEmpty(item.WsId) && int.TryParse(item.WsId, out int itemWsId))
                {
                    wsItem.id = itemWsId;
                    wsItem.idSpecified = true;
                }
                if (action.SetClientToUserClient)
                {
                    wsItem.clientId = StockTransferLoginUser.client;
                    wsItem.clientIdSpecified = StockTransferLoginUser.clientSpecified;
                }
                if (!string.IsNullOrEmpty(item.OrderItemWsId))
                    wsItem.stockTransferOrderItemId = item.OrderItemWsId;

                if (!string.IsNullOrEmpty(item.ProductWsId))
                    wsItem.product = new wsStandardInfo.product { id = item.ProductWsId };
                // Source and target locations are each converted from the local row with the
                // matching wsId, and their id is then set to the item's web-service id.
                if (!string.IsNullOrEmpty(item.StorageLocationWsId))
                {
                    wsItem.storageLocation = ConvertFromObjectToWebserviceObject<wsStandardInfo.storageLocation>(
                        DataAccess.Get<CsStorageLocation>("wsId = '" + EscapeSqlLiteral(item.StorageLocationWsId) + "'"), true);
                    wsItem.storageLocation.id = item.StorageLocationWsId;
                }

                if (!string.IsNullOrEmpty(item.TargetStorageLocationWsId))
                {
                    wsItem.targetStorageLocation = ConvertFromObjectToWebserviceObject<wsStandardInfo.storageLocation>(
                        DataAccess.Get<CsStorageLocation>("wsId = '" + EscapeSqlLiteral(item.TargetStorageLocationWsId) + "'"), true);
                    wsItem.targetStorageLocation.id = item.TargetStorageLocationWsId;
                }
                if (!string.IsNullOrEmpty(item.SourceStorageWsId))
                    wsItem.sourceStorage = new wsStandardInfo.storage { id = item.SourceStorageWsId };

                wsCapture.items[i] = wsItem;
            }

            // With no items and the flag set, one default item is sent, so the request never
            // carries an empty items array in that case. Example: 0 items gives an array of length
            // 1.
            if (capture.Items.Count == 0 && action.SendDummyItemIfCaptureIsEmpty)
            {
                wsCapture.items = new List<wsStandardInfo.stockTransferItem>
                {
                    new wsStandardInfo.stockTransferItem()
                }.ToArray();
            }

            string captureLog = $"Local ID = {capture.Id}";
            if (!string.IsNullOrEmpty(capture.OrderWsId))
                captureLog += $", OrderWsId = {capture.OrderWsId}";

            var logAsyncTag = action.SendCapturesAsync ? " async" : "";
            LogUtil.WriteInfoToLog($"Starting setStockTransfer{logAsyncTag} (" + captureLog + ")");

            if (action.SendCapturesAsync)
            {
                // The begin call returns a task handle. Each pass refreshes the handle by
                // reference, reports message and percent unless the status is 50, and then waits
                // 750 ms, including after the poll that returns 100. Three polls therefore take
                // about 2.25 s of delay.
                var task = GetWsStandardInfo().setStockTransferAsyncBegin(StockTransferLoginUser, wsCapture, null);
                do
                {
                    GetWsStandardInfo().requestAsyncTaskStatus(StockTransferLoginUser, ref task);

                    if (task.status != AsyncTaskStatusProcessed)
                    {
                        adapter?.InvokeStatusChangedEvent(task.message);
                        adapter?.InvokeProgressChangedEvent(task.progressPercent, 1);
                    }

                    await Task.Delay(750);
                } while (task.status != AsyncTaskStatusFinished);

                // The finished task handle goes to the end call through requestParams. The result
                // replaces wsCapture, so the id and item ids used below come from it.
                wsCapture = GetWsStandardInfo().setStockTransferAsyncEnd(StockTransferLoginUser, wsCapture, new wsStandardInfo.requestParams
                {
                    asyncTask = task
                });
            }
            else
            {
                wsCapture = GetWsStandardInfo().setStockTransfer(StockTransferLoginUser, wsCapture, null);
            }

            LogUtil.WriteInfoToLog($"Finished setStockTransfer{logAsyncTag} (WebService ID = {wsCapture.id})");

            // Image rows exist only in some databases, so the whole image step is skipped when the
            // table is missing.
            if (DataAccess.TableExists(itemImageType))
            {
                for (int i = 0; i < capture.Items.Count; i++)
                {
                    var item = capture.Items[i];
                    // Response items are matched to local items by position, so this relies on the
                    // server returning items in the order they were sent.
                    var wsItem = wsCapture.items[i];

                    DataAccess.SendSqlWithoutResult(typeof(CsStockTransferItemImage),
                        $"UPDATE csstocktransferitemimage SET itemWsId = {wsItem.id}, captureWsId = {wsCapture.id} WHERE itemId = {item.Id}");
                }

                // Any earlier image upload task is stopped before a new one is created, so only
                // one upload task is held in the shared fields.
                await StopStockTransferImagesTask();

                if (action.SendImagesAsync)
                {
                    StockTransferImagesTaskCancellation = new CancellationTokenSource();
                    // The background upload logs its exceptions instead of failing the send. The
                    // token only prevents the start if it is cancelled before the task runs.
                    StockTransferImagesTask = Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            WsSendAllStockTransferItemImages();
                        }
                        catch (Exception ex)
                        {
                            LogUtil.WriteErrorToLog(ex);
                        }
                    }, StockTransferImagesTaskCancellation.Token);
                }
                else
                {
                    // The inline upload lets exceptions propagate, which also skips the
                    // delete-or-mark step below.
                    WsSendAllStockTransferItemImages();
                }
            }

            // modulePath and the still-empty imageFileNames list go to the shared helper together
            // with all stock transfer and order types.
            CaptureDeleteOrSetIsSendedAfterSending(captureType, itemType, orderType, orderItemType, capture, action, modulePath, wsCapture, imageFileNames);
        }

        #endregion async StockTransfer ItemImages

        /// <summary>
        /// Sends one storage location through setStorageLocation by reference. It then deletes the
        /// local row or writes the returned id into its wsId column.
        /// </summary>
        public static void WsSendStorageLocation(WsSendLocalStorageLocations action, CsStorageLocation storageLocation)
        {
            var wsStorageLocation = ConvertFromObjectToWebserviceObject<wsTransportManagement.storageLocation>(storageLocation, true);

            if (action.SetClientToUserClient)
            {
                wsStorageLocation.client = TransportLoginUser.client;
                wsStorageLocation.clientSpecified = TransportLoginUser.clientSpecified;
            }

            // The storage location type goes out as a reference carrying only its web-service id;
            // when the id is empty, the converted value is left unchanged.
            if (!string.IsNullOrEmpty(storageLocation.StorageLocationTypeWsId))
                wsStorageLocation.storageLocationType = new wsTransportManagement.storageLocationType { id = storageLocation.StorageLocationTypeWsId };

            LogUtil.WriteInfoToLog($"Starting setStorageLocation (Local ID = {storageLocation.Id})");
            GetWsTransportManagement().setStorageLocation(TransportLoginUser, ref wsStorageLocation);
            LogUtil.WriteInfoToLog("Finished setStorageLocation (WebService ID = " + wsStorageLocation.id + ")");

            if (action.DeleteNonItemAfterSending)
                DataAccess.Delete(storageLocation);
            else
                DataAccess.SendSqlWithoutResult(typeof(CsStorageLocation), $"UPDATE csstoragelocation SET wsId = '{EscapeSqlLiteral(wsStorageLocation.id)}' WHERE id = {storageLocation.Id}");
        }
    }
}
