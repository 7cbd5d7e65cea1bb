/*
 * Pushes locally recorded data to a REST web service and pulls selected entity sets back into
 * local storage. The filter-based update methods set up either a SyncCaptureParams or a
 * SyncOrderParams and hand both endpoint paths to WsUpdateLocalByFilters. The send methods start
 * by filling client and user fields from SmartUtilWsSOAP.CurrentLoginUser. They then post the
 * object and use the returned web service id to send its signatures, attachments or item images.
 * Last, they either delete the local rows or mark them sent. Files go up in two steps:
 * WsCreateUpload returns an upload id, WsSendUpload transfers the bytes, and a third request
 * assigns the upload to its target.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using BaseMasterData.Shared.Webservice.REST;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtilWsREST
    {
        #region WsUpdateLocal...

        #region Ws...ByFilters

        /// <summary>
        /// Syncs storages through the capture path, with storage as the capture type and storage
        /// items as its items. The caller's where clause goes both into the request and into
        /// CaptureWhere. Only the capture parameter set is passed; the order parameter set is null.
        /// </summary>
        public static bool WsUpdateLocalStoragesByFilters(WsUpdateLocalStoragesByFilters action, string where, CustomFilter customFilter)
        {
            var syncCaptureParams = new SyncCaptureParams();
            syncCaptureParams.CaptureType = typeof(CsStorage);
            syncCaptureParams.ItemType = typeof(CsStorageItem);
            syncCaptureParams.ExcludeItems = action.ExcludeItems;
            syncCaptureParams.CaptureWhere = where;
            syncCaptureParams.SetCaptureProcessedAndSended = true;

            return WsUpdateLocalByFilters<CsStorage>(action, "/Storage/byFilters", "/StandardOperations/ObjectsCount/Storage/byFilters", where, customFilter, null, syncCaptureParams);
        }

        /// <summary>
        /// Syncs tour instances through the order path, with shipments as the item type and no
        /// capture type set. The preservation settings come from the action, but ExcludeItems is
        /// forced to false whatever the action holds.
        /// </summary>
        public static bool WsUpdateLocalTourInstancesByFilters(WsUpdateLocalTourInstancesByFilters action, string where, CustomFilter customFilter)
        {
            var syncOrderParams = new SyncOrderParams();
            syncOrderParams.OrderType = typeof(CsTourInstance);
            syncOrderParams.OrderItemType = typeof(CsTourInstanceItem);
            syncOrderParams.ItemType = typeof(CsShipment);
            syncOrderParams.PreserveLocalItems = action.PreserveLocalItems;
            syncOrderParams.PreserveForDays = action.PreserveForDays;
            syncOrderParams.ExcludeItems = false;

            return WsUpdateLocalByFilters<CsTourInstance>(action, "/TourInstance/byFilters", "/StandardOperations/ObjectsCount/TourInstance/byFilters", where, customFilter, syncOrderParams, null);
        }

        /// <summary>
        /// Uses the order path like tour instances. It also names the transfer and transfer item
        /// types as the capture and item types, and forces ExcludeItems to false.
        /// </summary>
        public static bool WsUpdateLocalTransferOrdersByFilters(WsUpdateLocalTransferOrdersByFilters action, string where, CustomFilter customFilter)
        {
            var syncOrderParams = new SyncOrderParams();
            syncOrderParams.OrderType = typeof(CsTransferOrder);
            syncOrderParams.OrderItemType = typeof(CsTransferOrderItem);
            syncOrderParams.CaptureType = typeof(CsTransfer);
            syncOrderParams.ItemType = typeof(CsTransferItem);
            syncOrderParams.PreserveLocalItems = action.PreserveLocalItems;
            syncOrderParams.PreserveForDays = action.PreserveForDays;
            syncOrderParams.ExcludeItems = false;

            return WsUpdateLocalByFilters<CsTransferOrder>(action, "/CsTransferOrder/byFilters", "/StandardOperations/ObjectsCount/CsTransferOrder/byFilters", where, customFilter, syncOrderParams, null);
        }

        /// <summary>
        /// Uses the capture path like storages, but also fills in the transfer order types.
        /// ExcludeItems comes from the action here, and captures are flagged processed and sent.
        /// </summary>
        public static bool WsUpdateLocalTransfersByFilters(WsUpdateLocalTransfersByFilters action, string where, CustomFilter customFilter)
        {
            var syncCaptureParams = new SyncCaptureParams();
            syncCaptureParams.OrderType = typeof(CsTransferOrder);
            syncCaptureParams.OrderItemType = typeof(CsTransferOrderItem);
            syncCaptureParams.CaptureType = typeof(CsTransfer);
            syncCaptureParams.ItemType = typeof(CsTransferItem);
            syncCaptureParams.ExcludeItems = action.ExcludeItems;
            syncCaptureParams.CaptureWhere = where;
            syncCaptureParams.SetCaptureProcessedAndSended = true;

            return WsUpdateLocalByFilters<CsTransfer>(action, "/CsTransfer/byFilters", "/StandardOperations/ObjectsCount/Transfer/byFilters", where, customFilter, null, syncCaptureParams);
        }

        /// <summary>
        /// Passes null for the where clause, the custom filter and both parameter sets, so only the
        /// action and the two endpoint paths reach WsUpdateLocalByFilters.
        /// </summary>
        public static bool WsUpdateLocalWorkActivitiesByFilters(WsUpdateLocalWorkActivitiesByFilters action)
        {
            return WsUpdateLocalByFilters<CsWorkActivity>(action, "/WorkActivity/byFilters", "/StandardOperations/ObjectsCount/WorkActivity/byFilters", null, null, null, null);
        }

        public static bool WsUpdateLocalUsersByFilters(WsUpdateLocalUsersByFilters action)
        {
            // Builds a filter that leaves out the logged-in user by id: current user id 7 gives
            // "id != 7". With no current user the where clause is null, so no such restriction is
            // passed.
            string where = (SmartUtil.CurrentUser != null) ? $"id != {SmartUtil.CurrentUser.Id}" : null;
            return WsUpdateLocalByFilters<CsUser>(action, "/User/byFilters", "/StandardOperations/ObjectsCount/User/byFilters", where, null, null, null);
        }

        #endregion

        #endregion

        /// <summary>
        /// Sends only the items' web service ids, plus a printer stub that carries just WsId and
        /// Name instead of the full printer object. The response is discarded. An empty item list
        /// still posts a job with an empty id list.
        /// </summary>
        public static void WsPrintGoodsReceiptItems(List<CsGoodsReceiptItem> items, CsPrinter printer, Int32 printType, Int32 printCount)
        {
            var printJob = new CsPrintJob { Ids = items.Select(x => x.WsId).ToList(), Printer = new CsPrinter { WsId = printer.WsId, Name = printer.Name }, PrintCount = printCount, PrintType = printType };
            WsExecuteRestRequest<CsPrintJob>("/GoodsReceipt/Item/print", Method.Post, false, printJob, false, true);
        }

        public static void WsSendAttachment(CsAttachment attachment, String targetType, String targetWsId, bool deleteAttachmentFileAfterSending)
        {
            // With no path, or no file on disk, nothing can be uploaded. The local attachment row
            // is deleted and the method returns without contacting the service.
            if (String.IsNullOrEmpty(attachment.FilePath) || !File.Exists(attachment.FilePath))
            {
                DataAccess.Delete(attachment);
                return;
            }

            String mimeType, assignAction;

            // The extension is lower-cased, so ".JPG" matches ".jpg", and a file with no extension
            // is treated as a PDF. Any other extension, such as ".png" or ".jpeg", throws before
            // anything is uploaded, which leaves both the row and the file in place.
            switch ((Path.GetExtension(attachment.FilePath)).ToLower())
            {
                case "":
                case ".pdf":
                    mimeType = "application/pdf";
                    assignAction = "Attachment";
                    break;
                case ".jpg":
                    mimeType = "image/jpg";
                    assignAction = "Image";
                    // Only images get a default type, and only when none is set. The value is
                    // written onto the attachment before it is posted, so it travels with the
                    // assign request.
                    if (String.IsNullOrEmpty(attachment.AttachmentType))
                    {
                        attachment.AttachmentType = "221_0"; // Anhang (221), Fotografie (221) / Normales Bild (0)
                    }
                    break;
                default:
                    throw new ZalraRixException("Unbekannter Dateityp!");
            }

            String filePath = attachment.FilePath;

            // Step one of the upload: the service is told the mime type and returns an upload id.
            // An empty id throws before any file bytes are sent.
            String uploadId = WsCreateUpload(filePath, mimeType);
            if (String.IsNullOrEmpty(uploadId))
            {
                throw new ZalraRixException("Keine UploadId!");
            }

            // Step two transfers the file contents under that upload id. It must finish before the
            // assign request below refers to the id.
            WsSendUpload(filePath, uploadId);

            var typeAttachment = attachment.GetType();

            LogUtil.WriteInfoToLog($"Starting to send {typeAttachment.Name} (Local ID = {attachment.Id})");
            // The assign action puts either Attachment or Image into the path, and the query
            // string names the target type and the target's web service id. So the target must
            // already exist on the service, which is why callers send attachments only after
            // posting their owner.
            WsExecuteRestRequest<CsAttachment>("/Upload/" + uploadId + "/Assign/" + assignAction + "?targetType=" + targetType + "&targetId=" + targetWsId, Method.Post, false, attachment, true);
            LogUtil.WriteInfoToLog($"Finished to send " + typeAttachment.Name + " (WebService ID = " + attachment.WsId + ")");

            // The local row is deleted only after the assign request returns. If any earlier step
            // throws, the row stays and can be sent again.
            DataAccess.Delete(attachment);
            if (deleteAttachmentFileAfterSending)
            {
                File.Delete(attachment.FilePath);
            }
        }

        public static void WsSendSign(CsSign sign, String referenceWsObjectName, String referenceWsObjectId, bool deleteSignFileAfterSending)
        {
            // Writes the signature bytes to a PNG in the core cache folder, named after the
            // current time in file-time ticks. The upload steps need a file on disk, not a byte
            // array.
            string filePath = Path.Combine(SmartUtil.CoreCachePath, $"sig_{DateTime.Now.ToFileTime()}.png");
            File.WriteAllBytes((filePath), sign.Sign);

            // Unlike WsSendAttachment, the upload id is not checked for emptiness before the bytes
            // are sent.
            var uploadId = WsCreateUpload(filePath, "image/png");
            WsSendUpload(filePath, uploadId);

            // Clears the transaction id on the in-memory sign so that it is not part of the posted
            // body.
            sign.TransactionId = null;

            var typeSign = sign.GetType();

            LogUtil.WriteInfoToLog($"Starting to send {typeSign.Name} (Local ID = {sign.Id})");
            // Posts the sign to "/{object}/{id}/Sign", with the upload id in the query string. The
            // referenced object's web service id must already be known.
            WsExecuteRestRequest<CsSign>("/" + referenceWsObjectName + "/" + referenceWsObjectId + "/Sign?uploadId=" + uploadId, Method.Post, false, sign, true);
            LogUtil.WriteInfoToLog($"Finished to send " + typeSign.Name + " (WebService ID = " + sign.WsId + ")");

            // The local sign row is always deleted once the post returns. The temporary PNG is
            // removed only when the caller asks for it; otherwise it stays in the cache folder.
            DataAccess.Delete(sign);
            if (deleteSignFileAfterSending)
            {
                File.Delete(filePath);
            }
        }

        #region WsRequest...

        #region WsSend...

        public static void WsSendBookingTransaction(WsSendLocalBookingTransactions action, CsBookingTransaction bookingTransaction)
        {
            // Overwrites the client with the login user's client only when the action asks for it
            // and the login user actually has a client.
            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
            {
                bookingTransaction.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;
            }

            var typeBookingTransaction = bookingTransaction.GetType();
            // Keeps the local id, because the variable is replaced by the service's response
            // below.
            var bookingTransactionId = bookingTransaction.Id;

            LogUtil.WriteInfoToLog($"Starting to send {typeBookingTransaction.Name} (Local ID = {bookingTransaction.Id})");
            // The returned object replaces the local one, so the saved local id is written back
            // onto it. The delete or UPDATE at the end keys on that id, while WsId now comes from
            // the response.
            bookingTransaction = WsExecuteRestRequest<CsBookingTransaction>("/BookingTransaction", Method.Post, false, bookingTransaction, true);
            bookingTransaction.Id = bookingTransactionId;
            LogUtil.WriteInfoToLog($"Finished to send " + typeBookingTransaction.Name + " (WebService ID = " + bookingTransaction.WsId + ")");

            // Finds signs by the lower-cased type name and the local id, for example
            // referenceTable 'csbookingtransaction' and referenceTableFk 12. Each sign is then
            // sent against the newly returned web service id.
            var signs = DataAccess.GetAll<CsSign>($"referenceTable = '{(typeBookingTransaction.Name).ToLower()}' AND referenceTableFk = {bookingTransactionId}");
            foreach (var sign in signs)
            {
                WsSendSign(sign, "BookingTransaction", bookingTransaction.WsId, action.DeleteSignFilesAfterSending);
            }

            // Attachments are looked up only when their table exists locally. The literal
            // 'csbookingtransaction' is used for the lookup, while the type name is passed to the
            // assign request unchanged.
            if (DataAccess.TableExists(typeof(CsAttachment)))
            {
                var attachments = DataAccess.GetAll<CsAttachment>($"targetType = 'csbookingtransaction' AND targetId = {bookingTransactionId}");
                foreach (var attachment in attachments)
                {
                    WsSendAttachment(attachment, typeBookingTransaction.Name, bookingTransaction.WsId, action.DeleteAttachmentFilesAfterSending);
                }
            }

            // Either removes the local row or marks it sent and stores the web service id. Single
            // quotes in the id are doubled to keep the SQL literal intact, and a null WsId ends up
            // as an empty quoted string.
            if (action.DeleteNonItemAfterSending)
            {
                DataAccess.Delete(bookingTransaction);
            }
            else
            {
                DataAccess.SendSqlWithoutResult(typeBookingTransaction, $"UPDATE {typeBookingTransaction.Name} SET isSended = 1, wsId = '{bookingTransaction.WsId?.Replace("'", "''")}' WHERE id = {bookingTransaction.Id}");
            }
        }

        public static void WsSendCartLogBook(WsSendLocalCartLogBooks action, CsCartLogBook capture)
        {
            Type typeCartLogBook = typeof(CsCartLogBook);
            Type typeCartLogBookItem = typeof(CsCartLogBookItem);

            // An empty acquisition user is filled with the login user's id. An existing value is
            // kept.
            if (String.IsNullOrEmpty(capture.AcquisitionUserId))
            {
                capture.AcquisitionUserId = SmartUtilWsSOAP.CurrentLoginUser.id;
            }

            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
            {
                capture.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;
            }

            // Each item gets the same client override as the capture, and its quantity is set to
            // null before the post.
            foreach (var item in capture.Items)
            {
                if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                {
                    item.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;
                }

                item.Quantity = null;
            }

            var typeCapture = capture.GetType();
            LogUtil.WriteInfoToLog($"Starting to send {typeCapture.Name} (Local ID = {capture.Id})");
            // The start is logged before this check, but with the async flag set the method throws
            // and nothing is posted.
            if (action.SendCapturesAsync)
            {
                throw new NotSupportedException();
            }

            // The response is kept apart from the local capture so that
            // CaptureDeleteOrSetIsSendedAfterSending can use both. No order types and no cache
            // path are passed for cart log books.
            var captureWsBack = WsExecuteRestRequest<CsCartLogBook>("/CartLogBook", Method.Post, false, capture, true);
            LogUtil.WriteInfoToLog($"Finished to send " + typeCapture.Name + " (WebService ID = " + captureWsBack.WsId + ")");

            CaptureDeleteOrSetIsSendedAfterSending(typeCartLogBook, typeCartLogBookItem, null, null, capture, action, null, captureWsBack);
        }

        public static void WsSendContainerTransfer(WsSendLocalContainerTransfers action, CsContainerTransfer capture)
        {
            Type typeContainerTransfer = typeof(CsContainerTransfer);
            Type typeContainerTransferItem = typeof(CsContainerTransferItem);
            Type typeContainerTransferOrder = typeof(CsContainerTransferOrder);
            Type typeContainerTransferOrderItem = typeof(CsContainerTransferOrderItem);

            if (String.IsNullOrEmpty(capture.AcquisitionUserId))
            {
                capture.AcquisitionUserId = SmartUtilWsSOAP.CurrentLoginUser.id;
            }

            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
            {
                capture.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;
            }

            // Copies the generic order id into the container transfer field only when that field
            // is empty and the generic one is set, so an existing specific value wins. The items
            // below follow the same rule for order and order item ids.
            if (String.IsNullOrEmpty(capture.ContainerTransferOrderWsId) && !String.IsNullOrEmpty(capture.OrderWsId))
            {
                capture.ContainerTransferOrderWsId = capture.OrderWsId;
            }

            foreach (var item in capture.Items)
            {
                if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                {
                    item.ClientId = SmartUtilWsSOAP.CurrentLoginUser.client;
                }

                if (String.IsNullOrEmpty(item.ContainerTransferOrderWsId) && !String.IsNullOrEmpty(item.OrderWsId))
                {
                    item.ContainerTransferOrderWsId = item.OrderWsId;
                }

                if (String.IsNullOrEmpty(item.ContainerTransferOrderItemWsId) && !String.IsNullOrEmpty(item.OrderItemWsId))
                {
                    item.ContainerTransferOrderItemWsId = item.OrderItemWsId;
                }
            }

            var typeCapture = capture.GetType();
            LogUtil.WriteInfoToLog($"Starting to send {typeCapture.Name} (Local ID = {capture.Id})");
            if (action.SendCapturesAsync)
            {
                throw new NotSupportedException();
            }

            // The post happens only after every item has been adjusted in place. The capture sent
            // is the same object later handed to the cleanup call.
            var captureWsBack = WsExecuteRestRequest<CsContainerTransfer>("/ContainerTransfer", Method.Post, false, capture, true);
            LogUtil.WriteInfoToLog($"Finished to send " + typeCapture.Name + " (WebService ID = " + captureWsBack.WsId + ")");

            CaptureDeleteOrSetIsSendedAfterSending(typeContainerTransfer, typeContainerTransferItem, typeContainerTransferOrder, typeContainerTransferOrderItem, capture, action, null, captureWsBack);
        }

        public static void WsSendCustomer(WsSendLocalCustomers action, CsCustomer customer)
        {
            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
            {
                customer.Client = SmartUtilWsSOAP.CurrentLoginUser.client;
            }

            // Each child collection is loaded and attached only when its table exists, so the
            // customer and its children go out in a single post.
            if (DataAccess.TableExists(typeof(CsCustomerSign)))
            {
                customer.CustomerSigns = DataAccess.GetAll<CsCustomerSign>("customerId = " + customer.Id);
            }

            if (DataAccess.TableExists(typeof(CsCustomerStorageLocation)))
            {
                customer.CustomerStorageLocations = DataAccess.GetAll<CsCustomerStorageLocation>("customerId = " + customer.Id);
            }

            if (DataAccess.TableExists(typeof(CsCustomerBusinessHours)))
            {
                customer.CustomerBusinessHours = DataAccess.GetAll<CsCustomerBusinessHours>("customerId = " + customer.Id);
            }

            if (DataAccess.TableExists(typeof(CsCustomerContact)))
            {
                customer.CustomerContacts = DataAccess.GetAll<CsCustomerContact>("customerId = " + customer.Id);
            }

            // Clears the transaction id so that it is not sent with the customer.
            customer.TransactionId = null;

            var typeCustomer = customer.GetType();
            var customerId = customer.Id;

            LogUtil.WriteInfoToLog($"Starting to send {typeCustomer.Name} (Local ID = {customer.Id})");
            // As with booking transactions, the response replaces the local object and the local
            // id is restored onto it for the delete or UPDATE below.
            customer = WsExecuteRestRequest<CsCustomer>("/Customer", Method.Post, false, customer, true);
            customer.Id = customerId;
            LogUtil.WriteInfoToLog($"Finished to send " + typeCustomer.Name + " (WebService ID = " + customer.WsId + ")");
              
            // Write WsId on local object and set IsSended...
            if (action.DeleteNonItemAfterSending)
            {
                DataAccess.Delete(customer);
            }
            else
            {
                DataAccess.SendSqlWithoutResult(typeCustomer, $"UPDATE {typeCustomer.Name} SET isSended = 1, wsId = '{customer.WsId?.Replace("'", "''")}' WHERE id = {customer.Id}");
            }
        }

        public static void WsSendFreightCarrier(WsSendLocalFreightCarriers action, CsFreightCarrier freightCarrier)
        {
            // Same pattern as customers, but with no child collections and no transaction id
            // reset.
            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
            {
                freightCarrier.Client = SmartUtilWsSOAP.CurrentLoginUser.client;
            }

            var typeFreightCarrier = freightCarrier.GetType();
            var freightCarrierId = freightCarrier.Id;

            LogUtil.WriteInfoToLog($"Starting to send {typeFreightCarrier.Name} (Local ID = {freightCarrier.Id})");
            // The response replaces the local object, and the saved local id is restored before
            // the row is deleted or marked sent.
            freightCarrier = WsExecuteRestRequest<CsFreightCarrier>("/FreightCarrier", Method.Post, false, freightCarrier, true);
            freightCarrier.Id = freightCarrierId;
            LogUtil.WriteInfoToLog($"Finished to send " + typeFreightCarrier.Name + " (WebService ID = " + freightCarrier.WsId + ")");

            // Write WsId on local object and set IsSended...
            if (action.DeleteNonItemAfterSending)
            {
                DataAccess.Delete(freightCarrier);
            }
            else
            {
                DataAccess.SendSqlWithoutResult(typeFreightCarrier, $"UPDATE {typeFreightCarrier.Name} SET isSended = 1, wsId = '{freightCarrier.WsId?.Replace("'", "''")}' WHERE id = {freightCarrier.Id}");
            }
        }

        public static void WsSendGoodsReceipt(WsSendLocalGoodsReceipts action, CsGoodsReceipt capture)
        {
            Type typeGoodsReceipt = typeof(CsGoodsReceipt);
            Type typeGoodsReceiptItem = typeof(CsGoodsReceiptItem);
            Type typeGoodsReceiptItemImage = typeof(CsGoodsReceiptItemImage);
            Type typePurchaseOrder = typeof(CsPurchaseOrder);
            Type typePurchaseOrderItem = typeof(CsPurchaseOrderItem);

            // Cache folder for goods receipts. It is passed to the final cleanup call; no other
            // send method here passes a cache path.
            var cachePathGoodsReceipt = SmartUtil.RootDataDir + "/de.seldanix.goodsreceipt";

            var captureId = capture.Id;
            // When the web service id is numeric, it temporarily replaces the local id in the
            // posted body and in the start log line. For example, WsId "4711" makes Id 4711 until
            // it is restored after the post. A non-numeric or empty WsId leaves the local id in
            // place.
            if (!String.IsNullOrEmpty(capture.WsId) && int.TryParse(capture.WsId, out int wsIdParsed))
            {
                capture.Id = wsIdParsed;
            }

            if (String.IsNullOrEmpty(capture.AcquisitionUserId))
            {
                capture.AcquisitionUserId = SmartUtilWsSOAP.CurrentLoginUser.id;
            }

            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
            {
                capture.Client = SmartUtilWsSOAP.CurrentLoginUser.client;
            }

            // Unlike container transfers, the purchase order id is overwritten whenever the
            // generic order id is set.
            if (!String.IsNullOrEmpty(capture.OrderWsId))
            {
                capture.PurchaseOrderId = capture.OrderWsId;
            }

            // A null order number on the capture becomes an empty string. The items below can then
            // fall back to it, and it is never sent as null.
            capture.OrderNo ??= "";

            foreach (var item in capture.Items)
            {
                if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                {
                    item.Client = SmartUtilWsSOAP.CurrentLoginUser.client;
                }

                if (!String.IsNullOrEmpty(item.OrderWsId))
                {
                    item.PurchaseOrderId = item.OrderWsId;
                }

                if (!String.IsNullOrEmpty(item.OrderItemWsId))
                {
                    item.PurchaseOrderItemId = item.OrderItemWsId;
                }

                // Items linked to a local order row with a positive id are flagged as an existing
                // container.
                if (item.OrderId > 0)
                {
                    item.ExistingContainer = true;
                }

                // An item without its own order number takes the capture's, when that is
                // non-empty. Either way, the item's order number is never null afterwards.
                if (String.IsNullOrEmpty(item.OrderNumber) && !String.IsNullOrEmpty(capture.OrderNo))
                {
                    item.OrderNumber = capture.OrderNo;
                }

                item.OrderNumber ??= "";

                // Product and storage location are sent as stubs that carry only their web service
                // ids. A storage location type is attached only inside an existing storage
                // location stub.
                if (!String.IsNullOrEmpty(item.ProductWsId))
                {
                    item.Product = new CsProduct { WsId = item.ProductWsId };
                }

                if (!String.IsNullOrEmpty(item.StorageLocationId))
                {
                    item.StorageLocation = new CsStorageLocation { WsId = item.StorageLocationId };
                    if (!String.IsNullOrEmpty(item.StorageLocationTypeId))
                    {
                        item.StorageLocation.StorageLocationType = new CsStorageLocationType { WsId = item.StorageLocationTypeId };
                    }
                }

                // The local item id, as text, lets response items be matched back to local ones.
                // Local item 15 gets SyncId "15", and the response item with SyncId "15" supplies
                // its web service id.
                item.SyncId = item.Id.ToString();
            }

            var typeCapture = capture.GetType();
            LogUtil.WriteInfoToLog($"Starting to send {typeCapture.Name} (Local ID = {capture.Id})");
            if (action.SendCapturesAsync)
            {
                throw new NotSupportedException();
            }

            var captureWsBack = WsExecuteRestRequest<CsGoodsReceipt>("/GoodsReceipt", Method.Post, false, capture, true);
            LogUtil.WriteInfoToLog($"Finished to send " + typeCapture.Name + " (WebService ID = " + captureWsBack.WsId + ")");
            // Restores the local id after the post, since the attachment lookup and the cleanup
            // below rely on it.
            capture.Id = captureId;

            // The receipt's own attachments go first, against the receipt's new web service id.
            // Item attachments follow, and only for items whose matched response item has a web
            // service id.
            if (DataAccess.TableExists(typeof(CsAttachment)))
            {
                var attachments = DataAccess.GetAll<CsAttachment>($"targetType = 'csgoodsreceipt' AND targetId = {captureId}");
                foreach (var attachment in attachments)
                {
                    WsSendAttachment(attachment, capture.GetType().Name, captureWsBack.WsId, action.DeleteAttachmentFilesAfterSending);
                }

                foreach (var item in capture.Items)
                {
                    // Find returns null when no response item carries this SyncId, and the
                    // null-conditional check below then skips the item.
                    var itemWsBack = captureWsBack.Items.Find(x => x.SyncId == item.Id.ToString());
                    if (!String.IsNullOrEmpty(itemWsBack?.WsId))
                    {
                        var attachmentsItem = DataAccess.GetAll<CsAttachment>($"targetType = 'csgoodsreceiptitem' AND targetId = {item.Id}");
                        foreach (var attachmentItem in attachmentsItem)
                        {
                            WsSendAttachment(attachmentItem, item.GetType().Name, itemWsBack.WsId, action.DeleteAttachmentFilesAfterSending);
                        }
                    }
                }
            } 

            // GoodsReceipt-Bilder
            if (DataAccess.TableExists(typeGoodsReceiptItemImage))
            {
                // Writes the returned item and capture web service ids onto the local image rows
                // by local item id. Items with no matching response item are left unchanged.
                foreach (var item in capture.Items)
                {
                    var itemWsBack = captureWsBack.Items.FirstOrDefault(x => x.SyncId == item.Id.ToString());
                    if (itemWsBack != null)
                    {
                        DataAccess.SendSqlWithoutResult(typeGoodsReceiptItemImage, $"UPDATE {typeGoodsReceiptItemImage.Name} SET itemWsId = '{itemWsBack.WsId?.Replace("'", "''")}', captureWsId = '{captureWsBack.WsId?.Replace("'", "''")}' WHERE itemId = {item.Id}");
                    }
                }

                // Sends every unsent image of this capture through the SOAP helper. The filter
                // relies on captureWsId, which the UPDATE above has just written.
                SmartUtilWsSOAP.WsSendAllGoodsReceiptItemImages("captureWsId = '" + captureWsBack.WsId?.Replace("'", "''") + "' AND isSended = 0");
            }

            // Runs last, after attachments and images, because it may delete the local capture
            // rows those steps look up.
            CaptureDeleteOrSetIsSendedAfterSending(typeGoodsReceipt, typeGoodsReceiptItem, typePurchaseOrder, typePurchaseOrderItem, capture, action, cachePathGoodsReceipt, captureWsBack);
        }

        public static void WsSendGoodsReturn(WsSendLocalGoodsReturns action, CsGoodsReturn capture)
        {
            Type typeGoodsReturn = typeof(CsGoodsReturn);
            Type typeGoodsReturnItem = typeof(CsGoodsReturnItem);
            Type typeGoodsReturnOrder = typeof(CsGoodsReturnOrder);
            Type typeGoodsReturnOrderItem = typeof(CsGoodsReturnOrderItem);

            // There is no acquisition user fill-in here and no async check, so goods returns are
            // always posted synchronously.
            if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
            {
                capture.Client = SmartUtilWsSOAP.CurrentLoginUser.client;
            }

            foreach (var item in capture.Items)
            {
                if (action.SetClientToUserClient && SmartUtilWsSOAP.CurrentLoginUser.clientSpecified)
                {
                    item.Client = SmartUtilWsSOAP.CurrentLoginUser.client;
                }

                // Each item's order number is made non-null and its position is cleared before the
                // post. SyncId is set from the local id, as for goods receipts.
                item.OrderNumber ??= "";

                item.Position = null;

                item.SyncId = item.Id.ToString();
            }

            var typeCapture = capture.GetType();
            LogUtil.WriteInfoToLog($"Starting to send {typeCapture.Name} (Local ID = {capture.Id})");
            // The response is kept apart from the local capture, and both are handed to the
            // cleanup call together with the goods return order types.
            var captureWsBack = WsExecuteRestRequest<CsGoodsReturn>("/GoodsReturn", Method.Post, false, capture, true);
            LogUtil.WriteInfoToLog($"Finished to send " + typeCapture.Name + " (WebService ID = " + captureWsBack.WsId + ")");

            CaptureDeleteOrSetIsSendedAfterSending(typeGoodsReturn, typeGoodsReturnItem, typeGoodsReturnOrder, typeGoodsReturnOrderItem, capture, action, null, captureWsBack);
        }

        #endregion

        #endregion
    }
}
