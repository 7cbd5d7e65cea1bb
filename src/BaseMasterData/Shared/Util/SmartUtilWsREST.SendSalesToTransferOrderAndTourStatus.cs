/*
 * Pushes locally captured records (sales, senders, shipments, stock corrections and transfers,
 * stores, time trackings, transfers, transfer orders, tour status and the session state) to a REST
 * web service through WsExecuteRestRequest, then brings the local database in line with the
 * result. Each send method first rewrites the entity for the service: it stamps the login user's
 * client when the action asks for it, turns stored web-service ids into stub objects that carry
 * only a WsId, and for some types swaps the local Id for the parsed WsId during the post. After
 * the post it logs, sends dependent attachments or images, and then deletes the local row or marks
 * it sent, either itself or through CaptureDeleteOrSetIsSendedAfterSending or
 * OrderDeleteOrSetIsSendedAfterSending. It reads SmartUtilWsSOAP.CurrentLoginUser and keeps
 * SmartUtil.CurrentShipment, CurrentOrder, CurrentOrderItem and CurrentSessionUpdate in step with
 * what was sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using BaseMasterData.Shared.Webservice;
using BaseMasterData.Shared.Webservice.REST;
using FluentFTP;
using Newtonsoft.Json;
using NLog;
using RestSharp;

namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// Smart Util (REST WebService connections)
    /// </summary>
    public static partial class SmartUtilWsREST
    {
        #region Fields

        /// <summary>
        /// Determines if a new login is required for next synchronization (e.g. because the old login has expired).
        /// </summary>
        public static bool NewLoginRequired = true;

        #endregion Fields

        #region Methods

        /// <summary>
        /// Sends a sales via web service.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <param name="capture">The capture.</param>
        public static void WsSendSales(WsSendLocalSales action, CsSales capture)
        {
            #region Collect all variables/types needed

            // These four type handles go to CaptureDeleteOrSetIsSendedAfterSending at the end,
            // which takes the entity, item, order and order-item types as separate arguments.
            Type entityType = typeof(CsSales);
            Type itemType = typeof(CsSalesItem);
            Type orderType = typeof(CsSalesOrder);
            Type orderItemType = typeof(CsSalesOrderItem);

            #endregion Collect all variables/types needed

            #region Set variables

            // The client is overwritten only when the action requests it and the login user
            // actually carries a client value (clientSpecified); otherwise the capture is sent
            // with whatever ClientId it already has.
            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                capture.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;

            foreach (var item in capture.Items)
            {
                if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                    item.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;

                // The product reference is sent as a stub CsProduct that carries only the WsId
                // stored in ProductId; with no ProductId the Product property is left as it is.
                if (!string.IsNullOrEmpty(item.ProductId))
                    item.Product = new CsProduct {WsId = item.ProductId};

                // SyncId carries the local item id to the service so returned items can be matched
                // back to local ones by comparing SyncId with item.Id.ToString(), as the
                // attachment loop below does; it must be set before the post. Example: local item
                // 17 is sent with SyncId "17".
                item.SyncId = item.Id.ToString();
            }

            #endregion Set variables

            #region Send Capture (if needed)

            Type sendedCaptureType = capture.GetType();
            LogUtil.WriteInfoToLog(
                $"Starting to send {sendedCaptureType.Name} (Local ID = {capture.Id})");

            // The response is kept in sendedCapture instead of replacing capture, so capture still
            // holds the local ids needed for the attachment lookups and the final cleanup, while
            // sendedCapture supplies the server WsIds.
            CsSales sendedCapture = WsExecuteRestRequest<CsSales>("/Sales", Method.Post, false, capture, true,
                true);

            LogUtil.WriteInfoToLog($"Finished to send {sendedCaptureType.Name} (WebService ID = {sendedCapture.WsId})");

            #endregion Send Capture (if needed)

            #region Send all capture attachments for all items

            // Attachments are sent only when the local database has a CsAttachment table;
            // otherwise this whole step is skipped.
            if (DataAccess.TableExists(typeof(CsAttachment)))
            {
                foreach (var item in capture.Items)
                {
                    // An item the response does not echo back with a matching SyncId gets no
                    // attachments sent in this call.
                    var wsItem = sendedCapture.Items.FirstOrDefault(x => x.SyncId == item.Id.ToString());
                    if (wsItem != null)
                    {
                        // Attachments are found by the local item id with target type
                        // 'cssalesitem', but uploaded against the server item's WsId, which ties
                        // the file to the server-side item.
                        var attachments = DataAccess.GetAll<CsAttachment>(
                            $"targetType = 'cssalesitem' AND targetId = {item.Id}");

                        foreach (var attachment in attachments)
                        {
                            WsSendAttachment(attachment, itemType.Name, wsItem.WsId,
                                action.DeleteAttachmentFilesAfterSending);
                        }
                    }
                }
            }

            #endregion Send all capture attachments for all items

            #region Catpure/item set isSended or delete/order set isSended or delete

            // No data directory to clean up and no id list are passed for sales; the order and
            // order-item types are still handed over.
            CaptureDeleteOrSetIsSendedAfterSending(entityType, itemType, orderType, orderItemType, capture, action,
                null, sendedCapture, null);

            #endregion Catpure/item set isSended or delete/order set isSended or delete
        }

        /// <summary>
        /// Sends a sender via web service.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <param name="sender">The sender.</param>
        public static void WsSendSender(WsSendLocalSenders action, CsSender sender)
        {
            #region Set variables

            // Same client rule as for the other entities: only when the action asks and the login
            // user has a client value.
            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                sender.Client = SmartUtilWsSOAP.CurrentLoginUser.client;

            #endregion Set variables

            #region Send Capture (if needed)

            Type senderType = sender.GetType();
            // The local id is saved because the sender variable is replaced by the service
            // response; restoring it right after the post makes the Delete or UPDATE below address
            // the local row rather than whatever Id the service returned.
            var localSenderId = sender.Id;
            LogUtil.WriteInfoToLog(
                $"Starting to send {senderType.Name} (Local ID = {sender.Id})");

            sender = WsExecuteRestRequest<CsSender>("/Sender", Method.Post, false, sender, true, true);
            sender.Id = localSenderId;
            LogUtil.WriteInfoToLog(
                $"Finished to send {senderType.Name} (WebService ID = {sender.WsId})");

            #endregion Send Capture (if needed)

            #region Catpure/item set isSended or delete

            // With DeleteNonItemAfterSending the local row is removed; otherwise it stays, flagged
            // isSended = 1 and holding the server WsId. Single quotes in WsId are doubled so the
            // value remains one SQL string literal, e.g. A'B is written as 'A''B'.
            if (action.DeleteNonItemAfterSending)
                DataAccess.Delete(sender);
            else
                DataAccess.SendSqlWithoutResult(senderType,
                    $"UPDATE {senderType.Name} SET isSended = 1, wsId = '{sender.WsId?.Replace("'", "''")}' WHERE id = {sender.Id}");

            #endregion Catpure/item set isSended or delete
        }

        /// <summary>
        /// Sends all shipments via web service.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <param name="shipments">The shipments list</param>
        public static void WsSendShipments(WsSendLocalShipments action, List<CsShipment> shipments)
        {
            // An index loop over the full batch; the same list is searched later for shipments
            // sharing a correlation group, and those siblings are changed in place before their
            // own turn in this loop comes.
            for (int i = 0; i < shipments.Count; i++)
            {
                CsShipment shipment = shipments[i];

                #region Set variables

                if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                    shipment.Client = SmartUtilWsSOAP.CurrentLoginUser.client;

                // Each stored web-service id (sender, customer, freight carrier, source customer)
                // becomes a stub object that carries only the WsId; empty ids leave the reference
                // untouched.
                if (!string.IsNullOrEmpty(shipment.SenderWsId))
                    shipment.Sender = new CsSender {WsId = shipment.SenderWsId};

                if (!string.IsNullOrEmpty(shipment.CustomerWsId))
                    shipment.Customer = new CsCustomer {WsId = shipment.CustomerWsId};

                if (!string.IsNullOrEmpty(shipment.FreightCarrierWsId))
                    shipment.FreightCarrier = new CsFreightCarrier {WsId = shipment.FreightCarrierWsId};

                if (!string.IsNullOrEmpty(shipment.SourceCustomerWsId))
                    shipment.SourceCustomer = new CsCustomer {WsId = shipment.SourceCustomerWsId};

                // Quantity is cleared on every shipment before posting, so the local value is
                // never sent.
                shipment.Quantity = null;
                if (action.SendParcelsWithShipments)
                {
                    // Parcels are read from the local database only when the action asks for them,
                    // and are attached to the shipment so they go out with it.
                    shipment.Parcels =
                        DataAccess.GetAll<CsParcel>($"shipmentId = {shipment.Id}");

                    foreach (var parcel in shipment.Parcels)
                    {
                        var parcelItems =
                            DataAccess.GetAll<CsParcelItem>($"parcelId = {parcel.Id}");

                        foreach (var parcelItem in parcelItems.Where(x => !string.IsNullOrEmpty(x.ProductWsId)))
                            parcelItem.Product = new CsProduct {WsId = parcelItem.ProductWsId};

                        // The parcel type is sent as a stub holding only the WsId kept in
                        // ParceltypeId.
                        if (!string.IsNullOrEmpty(parcel.ParceltypeId))
                            parcel.ParcelType = new CsParcelType {WsId = parcel.ParceltypeId};

                        parcel.TransactionId = null; // otherwise import fails
                    }
                }

                #endregion Set variables

                #region Send (if needed)

                Type sendedCaptureType = shipment.GetType();
                var localShipmentId = shipment.Id;
                LogUtil.WriteInfoToLog(
                    $"Starting to send {sendedCaptureType.Name} (Local ID = {shipment.Id})");

                // The response is kept separately and only its WsId is copied onto the local
                // shipment at first, so the signature and image steps below work on the local
                // object with its local sign data and the new server id.
                CsShipment wsShipment = WsExecuteRestRequest<CsShipment>("/Shipment", Method.Post, false, shipment,
                    true, true);
                shipment.WsId = wsShipment.WsId;

                LogUtil.WriteInfoToLog(
                    $"Finished to send {sendedCaptureType.Name} (WebService ID = {shipment.WsId})");

                #region Additional Handling

                // Signature handling runs only when at least one of the four sign fields is set.
                if (shipment.UserSign != null || !string.IsNullOrEmpty(shipment.UserSignText) ||
                    shipment.CustomerSign != null || !string.IsNullOrEmpty(shipment.CustomerSignText))
                {
                    // Siblings are the other shipments of this batch with the same
                    // CorrelationGroup. With a null group this also matches other null-group
                    // shipments, which is why the flag below tests the group separately.
                    var otherShipmentsInCorrelationGroup =
                        shipments.Where(x => x.Id != shipment.Id && x.CorrelationGroup == shipment.CorrelationGroup)
                            .ToList();

                    // The second argument is true when the shipment stands alone: it has no
                    // correlation group, or no other shipment in the batch shares it. Example:
                    // three shipments in group G1 give two siblings and false; a shipment with an
                    // empty group gives true whatever the list holds.
                    SmartUtilWsSOAP.WsSendShipmentSign(shipment,
                        otherShipmentsInCorrelationGroup.Count == 0 || string.IsNullOrEmpty(shipment.CorrelationGroup));

                    // Set signs to null for local cached list
                    if (!string.IsNullOrEmpty(shipment.CorrelationGroup))
                    {
                        // After one group member's signature has been sent, the signs of its
                        // siblings are cleared in memory and the whole group is cleared in
                        // csshipment, so when those siblings come up later in this loop the sign
                        // branch is skipped and the shared signature goes out once.
                        foreach (var otherShipment in otherShipmentsInCorrelationGroup)
                        {
                            otherShipment.UserSign = null;
                            otherShipment.UserSignText = null;
                            otherShipment.CustomerSign = null;
                            otherShipment.CustomerSignText = null;
                        }

                        // The WHERE clause covers every row of the group, including the current
                        // shipment's own row; the group value has its quotes doubled for the SQL
                        // literal.
                        DataAccess.SendSqlWithoutResult(typeof(CsShipment),
                            "UPDATE csshipment SET userSign = NULL, userSignText = NULL, customerSign = NULL, customerSignText = NULL WHERE correlationGroup = '" +
                            shipment.CorrelationGroup.Replace("'", "''") + "'");
                    }
                }

                // Images are sent for every shipment whether or not it had a signature; the action
                // decides whether image files are deleted afterwards.
                SmartUtilWsSOAP.WsSendAllShipmentImages(shipment, action.DeleteImageFilesAfterSending);

                // For a recapture, the predecessor shipment is removed locally, found by its local
                // id when that is positive and by its WsId only when no positive local id is set.
                if (shipment.PredecessorShipmentId > 0)
                    // For RecaptureProcess
                    DataAccess.SendSqlWithoutResult(typeof(CsShipment),
                        $"DELETE FROM csshipment WHERE id = {shipment.PredecessorShipmentId}");
                else if (!string.IsNullOrEmpty(shipment.PredecessorShipmentWsId)) // For RecaptureProcess
                    DataAccess.SendSqlWithoutResult(typeof(CsShipment),
                        $"DELETE FROM csshipment WHERE wsId = '{shipment.PredecessorShipmentWsId.Replace("'", "''")}'");

                #endregion Additional Handling

                #endregion Send (if needed)

                #region delete/Set shipment

                // Either the local shipment is deleted, or the server's version is stored over the
                // local row.
                if (action.DeleteShipmentsAfterSending)
                    DataAccess.Delete(shipment);
                else
                {
                    // The tour instance id is read from the local shipment before the variable is
                    // replaced by wsShipment, and is passed together with the server object.
                    if (!string.IsNullOrEmpty(shipment.TourInstanceWsId))
                        SetShipmentReferencesForTourInstance(wsShipment, shipment.TourInstanceWsId);

                    // From here the server's version is written over the local row: the local Id
                    // is restored so DataAccess.Update targets the same record, IsSended is set
                    // only when the action asks, and the predecessor references are cleared so the
                    // recapture delete above does not run again for this shipment.
                    shipment = wsShipment;
                    shipment.Id = localShipmentId;

                    if (action.SetShipmentsIsSendedAfterSending)
                        shipment.IsSended = true;

                    shipment.PredecessorShipmentId = null;
                    shipment.PredecessorShipmentWsId = null;

                    // Update shipment
                    DataAccess.Update(shipment);
                    // When the shipment currently in SmartUtil has the same local id, it is
                    // swapped for the updated object so the rest of the program sees the server
                    // values.
                    if (SmartUtil.CurrentShipment != null && SmartUtil.CurrentShipment.Id == shipment.Id)
                        SmartUtil.CurrentShipment = shipment;
                }

                #endregion delete/Set shipment
            }
        }

        /// <summary>
        /// Sends a stock correction via web service.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <param name="capture">The capture.</param>
        public static void WsSendStockCorrection(WsSendLocalStockCorrections action, CsStockCorrection capture)
        {
            #region Collect all variables/types needed

            Type entityType = typeof(CsStockCorrection);
            Type itemType = typeof(CsStockCorrectionItem);
            // A fixed subdirectory of SmartUtil.RootDataDir, handed to
            // CaptureDeleteOrSetIsSendedAfterSending as the directory to clean up.
            string dataDirToCleanup = SmartUtil.RootDataDir + "/de.seldanix.stockcorrection";
            // Starts empty and is handed to CaptureDeleteOrSetIsSendedAfterSending together with
            // the other arguments.
            var wsItemIds = new List<string>();

            #endregion Collect all variables/types needed

            #region Set variables

            // The local id is saved and, when WsId parses as an integer, Id carries that value
            // during the post. Example: Id 5 with WsId "1203" is posted as Id 1203 and set back to
            // 5 afterwards; WsId "abc" fails TryParse and Id stays 5.
            int captureId = capture.Id;
            if (!string.IsNullOrEmpty(capture.WsId) && int.TryParse(capture.WsId, out int captureWsIdValue))
                capture.Id = captureWsIdValue;

            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                capture.Client = SmartUtilWsSOAP.CurrentLoginUser.client;

            foreach (var item in capture.Items)
            {
                // Item ids are swapped the same way, but unlike the capture id they are not put
                // back in this method, so the cleanup call receives items whose Id may be the
                // parsed WsId.
                if (!string.IsNullOrEmpty(item.WsId) && int.TryParse(item.WsId, out int itemWsIdValue))
                    item.Id = itemWsIdValue;
                if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                    item.Client = SmartUtilWsSOAP.CurrentLoginUser.client;

                // Product, storage location and source storage are each sent as stubs holding only
                // their stored WsId; empty ids leave the reference unchanged.
                if (!string.IsNullOrEmpty(item.ProductId))
                    item.Product = new CsProduct {WsId = item.ProductId};

                if (!string.IsNullOrEmpty(item.StorageLocationId))
                    item.StorageLocation = new CsStorageLocation {WsId = item.StorageLocationId};

                if (!string.IsNullOrEmpty(item.SourceStorageId))
                    item.SourceStorage = new CsStorage {WsId = item.SourceStorageId};
            }

            #endregion Set variables

            #region Send Capture (if needed)

            Type sendedCaptureType = capture.GetType();
            LogUtil.WriteInfoToLog(
                $"Starting to send {sendedCaptureType.Name} (Local ID = {capture.Id})");

            // Only synchronous sending goes through here: an action asking for async sending
            // throws NotSupportedException before any request is made.
            if (action.SendCapturesAsync)
                throw new NotSupportedException();
            CsStockCorrection sendedCapture = WsExecuteRestRequest<CsStockCorrection>("/StockCorrection",
                Method.Post, false, capture, true, true);
            LogUtil.WriteInfoToLog(
                $"Finished to send {sendedCaptureType.Name} (WebService ID = {sendedCapture?.WsId})");
            // The local capture id is restored before cleanup so the local row, not the server id,
            // is addressed.
            capture.Id = captureId;

            #endregion Send Capture (if needed)

            #region Catpure/item set isSended or delete

            CaptureDeleteOrSetIsSendedAfterSending(entityType, itemType, null, null, capture, action, dataDirToCleanup,
                sendedCapture, wsItemIds);

            #endregion Catpure/item set isSended or delete
        }

        /// <summary>
        /// Sends a stock transfer via web service.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <param name="capture">The capture.</param>
        public static void WsSendStockTransfer(WsSendLocalStockTransfers action, CsStockTransfer capture)
        {
            #region Collect all variables/types needed

            Type entityType = typeof(CsStockTransfer);
            Type itemType = typeof(CsStockTransferItem);
            Type imageType = typeof(CsStockTransferItemImage);
            Type orderType = typeof(CsStockTransferOrder);
            Type orderItemType = typeof(CsStockTransferOrderItem);
            string dataDirToCleanup = SmartUtil.RootDataDir + "/de.seldanix.stocktransfer";
            // Starts empty and is handed to CaptureDeleteOrSetIsSendedAfterSending together with
            // the other arguments.
            var orderWsIds = new List<string>();

            #endregion Collect all variables/types needed

            #region Set variables

            // Same id swap as for stock corrections: the local id is saved, and a numeric WsId
            // stands in for Id during the post.
            int captureId = capture.Id;
            if (!string.IsNullOrEmpty(capture.WsId) && int.TryParse(capture.WsId, out int captureWsIdValue))
                capture.Id = captureWsIdValue;

            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                capture.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;

            // The order reference is copied into StocktransferOrderId when OrderWsId is set; the
            // item loop does the same for StockTransferOrderItemId.
            if (!string.IsNullOrEmpty(capture.OrderWsId))
                capture.StocktransferOrderId = capture.OrderWsId;

            foreach (var item in capture.Items)
            {
                if (!string.IsNullOrEmpty(item.WsId) && int.TryParse(item.WsId, out int itemWsIdValue))
                    item.Id = itemWsIdValue;

                if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                    item.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;

                if (!string.IsNullOrEmpty(item.OrderItemWsId))
                    item.StockTransferOrderItemId = item.OrderItemWsId;

                if (!string.IsNullOrEmpty(item.ProductWsId))
                    item.Product = new CsProduct {WsId = item.ProductWsId};

                if (!string.IsNullOrEmpty(item.StorageLocationWsId))
                    item.StorageLocation = new CsStorageLocation {WsId = item.StorageLocationWsId};

                if (!string.IsNullOrEmpty(item.TargetStorageLocationWsId))
                    item.TargetStorageLocation = new CsStorageLocation {WsId = item.TargetStorageLocationWsId};

                if (!string.IsNullOrEmpty(item.SourceStorageWsId))
                    item.SourceStorage = new CsStorage {WsId = item.SourceStorageWsId};

                // SyncId is taken after the id swap, so it holds the parsed WsId when there is one
                // and the local id otherwise. Example: Id 8 with no WsId gives "8"; Id 8 with WsId
                // "99" gives Id 99 and SyncId "99". The image matching below relies on that same
                // value.
                item.SyncId = item.Id.ToString();
            }

            #endregion Set variables

            #region Add dummy item

            // When the action asks for it, an empty transfer is still posted with one blank item;
            // that dummy keeps default values and has no SyncId.
            if (capture.Items.Count == 0 && action.SendDummyItemIfCaptureIsEmpty)
                capture.Items = new List<CsStockTransferItem> {new CsStockTransferItem()};

            #endregion Add dummy item

            #region Send Capture (if needed)

            Type sendedCaptureType = capture.GetType();
            LogUtil.WriteInfoToLog(
                $"Starting to send {sendedCaptureType.Name} (Local ID = {capture.Id})");

            if (action.SendCapturesAsync)
                throw new NotSupportedException();
            CsStockTransfer sendedCapture = WsExecuteRestRequest<CsStockTransfer>("/StockTransfer",
                Method.Post, false, capture, true, true);
            LogUtil.WriteInfoToLog(
                $"Finished to send {sendedCaptureType.Name} (WebService ID = {capture.WsId})");
            // The capture id is restored here, but item ids keep their swapped values, which the
            // image step below uses to match rows.
            capture.Id = captureId;

            #endregion Send Capture (if needed)

            #region Send item images (if needed)

            // Image rows are first given the server item and capture WsIds, then every unsent
            // image of this capture is selected by captureWsId and sent; the UPDATE must come
            // first or the selection finds nothing new.
            if (DataAccess.TableExists(imageType))
            {
                foreach (var item in capture.Items)
                {
                    // Items are paired with the response by SyncId; an item without a match leaves
                    // its image rows unchanged.
                    var wsItem = sendedCapture.Items.FirstOrDefault(x => x.SyncId == item.Id.ToString());
                    if (wsItem != null)
                        DataAccess.SendSqlWithoutResult(imageType,
                            $"UPDATE {imageType.Name} SET itemWsId = '{wsItem.WsId?.Replace("'", "''")}', captureWsId = '{sendedCapture.WsId?.Replace("'", "''")}' WHERE itemId = {item.Id}");
                }

                SmartUtilWsSOAP.WsSendAllStockTransferItemImages("captureWsId = '" + sendedCapture.WsId?.Replace("'", "''") +
                                                                 "' AND isSended = 0");
            }

            #endregion Send item images (if needed)

            #region Send all attachments for all items (and capture) (if needed)

            if (DataAccess.TableExists(typeof(CsAttachment)))
            {
                // Attachments belong to the capture itself: they are looked up by the restored
                // local captureId with target type 'csstocktransfer' and uploaded against the
                // server WsId.
                var attachments = DataAccess.GetAll<CsAttachment>(
                    $"targetType = 'csstocktransfer' AND targetId = {captureId}");
                foreach (var attachment in attachments)
                {
                    WsSendAttachment(attachment, sendedCaptureType.Name, sendedCapture.WsId,
                        action.DeleteAttachmentFilesAfterSending);
                }
            }

            #endregion Send all attachments for all items (and capture) (if needed)

            #region Catpure/item set isSended or delete

            CaptureDeleteOrSetIsSendedAfterSending(entityType, itemType, orderType, orderItemType, capture, action,
                dataDirToCleanup, sendedCapture, orderWsIds);

            #endregion Catpure/item set isSended or delete
        }

        /// <summary>
        /// Sends a store via web service.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <param name="store">The store.</param>
        public static void WsSendStore(WsSendLocalStores action, CsStore store)
        {
            #region Set variables

            // Same client rule as for the other entities: only when the action asks and the login
            // user has a client value.
            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                store.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;

            #endregion Set variables

            #region Send Capture (if needed)

            Type storeType = store.GetType();
            // Saved because the response replaces store; it is restored right after so the Delete
            // or UPDATE below hits the local row.
            var localStoreId = store.Id;
            LogUtil.WriteInfoToLog(
                $"Starting to send {storeType.Name} (Local ID = {store.Id})");

            store = WsExecuteRestRequest<CsStore>("/Store", Method.Post, false, store, true, true);
            store.Id = localStoreId;
            LogUtil.WriteInfoToLog(
                $"Finished to send {storeType.Name} (WebService ID = {store.WsId})");

            #endregion Send Capture (if needed)

            #region Catpure/item set isSended or delete

            // Deleted, or kept as sent with the server WsId written in as a quote-doubled SQL
            // literal.
            if (action.DeleteNonItemAfterSending)
                DataAccess.Delete(store);
            else
                DataAccess.SendSqlWithoutResult(storeType,
                    $"UPDATE {storeType.Name} SET isSended = 1, wsId = '{store.WsId?.Replace("'", "''")}' WHERE id = {store.Id}");

            #endregion Catpure/item set isSended or delete
        }

        /// <summary>
        /// Sends a time tracking via web service.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <param name="timeTracking">The time tracking.</param>
        public static void WsSendTimeTracking(WsSendLocalTimeTrackings action, CsTimeTracking timeTracking)
        {
            #region Set variables

            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                timeTracking.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;

            #endregion Set variables

            #region Send Capture (if needed)

            Type timeTrackingType = timeTracking.GetType();
            // Saved because the response replaces timeTracking; the local id is put back right
            // after so the final step addresses the local row.
            var localTimeTrackingId = timeTracking.Id;
            LogUtil.WriteInfoToLog(
                $"Starting to send {timeTrackingType.Name} (Local ID = {timeTracking.Id})");

            // The fifth argument is false here, unlike the true used by the other entity posts in
            // this file.
            timeTracking = WsExecuteRestRequest<CsTimeTracking>("/TimeTracking", Method.Post, false, timeTracking,
                false, true);
            timeTracking.Id = localTimeTrackingId;
            LogUtil.WriteInfoToLog(
                $"Finished to send {timeTrackingType.Name} (WebService ID = {timeTracking.WsId})");

            #endregion Send Capture (if needed)

            #region Catpure/item set isSended or delete

            // Deleted, or kept as sent with the server WsId written in as a quote-doubled SQL
            // literal.
            if (action.DeleteNonItemAfterSending)
                DataAccess.Delete(timeTracking);
            else
                DataAccess.SendSqlWithoutResult(timeTrackingType,
                    $"UPDATE {timeTrackingType.Name} SET isSended = 1, wsId = '{timeTracking.WsId?.Replace("'", "''")}' WHERE id = {timeTracking.Id}");

            #endregion Catpure/item set isSended or delete
        }

        /// <summary>
        /// Sends a transfer via web service.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <param name="capture">The capture.</param>
        public static void WsSendTransfer(WsSendLocalTransfers action, CsTransfer capture)
        {
            #region Collect all variables/types needed

            Type entityType = typeof(CsTransfer);
            Type itemType = typeof(CsTransferItem);

            #endregion Collect all variables/types needed

            #region Set variables

            // A transfer without an acquisition user is attributed to the logged-in user's id.
            if (string.IsNullOrEmpty(capture.AcquisitionUserId))
                capture.AcquisitionUserId = SmartUtilWsSOAP.CurrentLoginUser.id;

            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                capture.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;

            // TransferOrderWsId falls back to OrderWsId only when it is empty, so an existing
            // value is never overwritten; the item loop applies the same rule to the order and
            // order-item references.
            if (string.IsNullOrEmpty(capture.TransferOrderWsId) && !string.IsNullOrEmpty(capture.OrderWsId))
                capture.TransferOrderWsId = capture.OrderWsId;

            foreach (var item in capture.Items)
            {
                if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                    item.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;

                if (string.IsNullOrEmpty(item.TransferOrderWsId) && !string.IsNullOrEmpty(item.OrderWsId))
                    item.TransferOrderWsId = item.OrderWsId;

                if (string.IsNullOrEmpty(item.TransferOrderItemWsId) && !string.IsNullOrEmpty(item.OrderItemWsId))
                    item.TransferOrderItemWsId = item.OrderItemWsId;
            }

            #endregion Set variables

            #region Send Capture (if needed)

            Type sendedCaptureType = capture.GetType();
            LogUtil.WriteInfoToLog(
                $"Starting to send {sendedCaptureType.Name} (Local ID = {capture.Id})");

            // Only synchronous sending goes through here: async sending throws
            // NotSupportedException before any request.
            if (action.SendCapturesAsync)
                throw new NotSupportedException();
            CsTransfer sendedCapture = WsExecuteRestRequest<CsTransfer>("/CsTransfer",
                Method.Post, false, capture, true, true);
            LogUtil.WriteInfoToLog(
                $"Finished to send {sendedCaptureType.Name} (WebService ID = {sendedCapture.WsId})");

            #endregion Send Capture (if needed)

            #region Catpure/item set isSended or delete/order set isSended or delete

            // No cleanup directory, id list or order types are passed for transfers.
            CaptureDeleteOrSetIsSendedAfterSending(entityType, itemType, null, null, capture, action, null,
                sendedCapture, null);

            #endregion Catpure/item set isSended or delete/order set isSended or delete
        }

        /// <summary>
        /// Sends a transfer order via web service.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <param name="order">The order.</param>
        public static void WsSendTransferOrder(WsSendLocalTransferOrders action, CsTransferOrder order)
        {
            #region Collect all variables/types needed

            Type entityType = typeof(CsTransferOrder);
            Type itemType = typeof(CsTransferOrderItem);

            #endregion Collect all variables/types needed

            #region Set variables

            // The local id is saved and a numeric WsId stands in for Id during the post; it is
            // restored after the request returns.
            int orderId = order.Id;
            if (!string.IsNullOrEmpty(order.WsId) && int.TryParse(order.WsId, out int orderWsIdValue))
                order.Id = orderWsIdValue;

            // An order without an acquisition user is attributed to the logged-in user's id.
            if (string.IsNullOrEmpty(order.AcquisitionUserId))
                order.AcquisitionUserId = SmartUtilWsSOAP.CurrentLoginUser.id;

            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                order.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;

            foreach (var item in order.Items)
            {
                if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                    item.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;

                item.TransactionId = null; // otherwise import fails
            }

            #endregion Set variables

            #region Send Capture (if needed)

            Type sendedCaptureType = order.GetType();
            LogUtil.WriteInfoToLog(
                $"Starting to send {sendedCaptureType.Name} (Local ID = {order.Id})");

            // SendOrdersAsync throws NotSupportedException before any request, so only synchronous
            // sending goes through here.
            if (action.SendOrdersAsync)
                throw new NotSupportedException();
            CsTransferOrder sendedCapture = WsExecuteRestRequest<CsTransferOrder>("/CsTransferOrder",
                Method.Post, false, order, true, true);
            LogUtil.WriteInfoToLog(
                $"Finished to send {sendedCaptureType.Name} (WebService ID = {sendedCapture.WsId})");

            order.Id = orderId;

            #endregion Send Capture (if needed)

            #region Order delete or set isSended

            // Orders go through the order-specific cleanup with the restored local id and the
            // server response.
            OrderDeleteOrSetIsSendedAfterSending(entityType, itemType, order, action, sendedCapture);

            #endregion Order delete or set isSended
        }

        /// <summary>
        /// Tells the web service which Capture.Net information is active.
        /// </summary>
        /// <param name="sessionUpdate">The session update.</param>
        public static void WsSetSessionUpdate(SessionUpdate sessionUpdate)
        {
            // The response is not used further; CurrentSessionUpdate is assigned only after the
            // request call has returned.
            var response = WsExecuteRestRequest<CsUser>("/StandardOperations/Session", Method.Post, false,
                sessionUpdate, false, false);
            CurrentSessionUpdate = sessionUpdate;
        }

        /// <summary>
        /// Sets tour status for tour instance via web service.
        /// </summary>
        /// <param name="tourInstance">The tour instance.</param>
        public static void WsSetTourStatusForTourInstance(CsTourInstance tourInstance)
        {
            // After the post, the local tour instance row is marked sent and stamped with the
            // database's current time from datetime('now'); the response is not used.
            WsExecuteRestRequest<CsTourInstance>("/TourInstance", Method.Post, false, tourInstance, false, true);
            DataAccess.SendSqlWithoutResult(typeof(CsTourInstance),
                $"UPDATE cstourinstance SET isSended = 1, sendedTime = datetime('now') WHERE id = {tourInstance.Id}");
            // Keeps the in-memory current order's IsSended flag in step with the row when it has
            // the same id.
            if (SmartUtil.CurrentOrder != null && SmartUtil.CurrentOrder.Id == tourInstance.Id)
                SmartUtil.CurrentOrder.IsSended = true;
        }

        /// <summary>
        /// Sets tour status for tour instance item via web service.
        /// </summary>
        /// <param name="tourInstanceItem">The tour instance item.</param>
        public static void WsSetTourStatusForTourInstanceItem(CsTourInstanceItem tourInstanceItem)
        {
            // Same pattern for a single item: post, then mark the local row sent with the current
            // database time.
            WsExecuteRestRequest<CsTourInstanceItem>("/TourInstance/Item", Method.Post, false, tourInstanceItem, false,
                true);
            DataAccess.SendSqlWithoutResult(typeof(CsTourInstanceItem),
                $"UPDATE cstourinstanceitem SET isSended = 1, sendedTime = datetime('now') WHERE id = {tourInstanceItem.Id}");
            // Keeps the in-memory current order item's IsSended flag in step with the row when it
            // has the same id.
            if (SmartUtil.CurrentOrderItem != null && SmartUtil.CurrentOrderItem.Id == tourInstanceItem.Id)
                SmartUtil.CurrentOrderItem.IsSended = true;
        }

        #endregion Methods
    }
}
