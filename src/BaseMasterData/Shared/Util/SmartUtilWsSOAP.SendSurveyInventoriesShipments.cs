/*
 * Converts locally stored captures (surveys, inventories and recounts, shipments and cart log
 * books) into generated SOAP objects, sends them through the survey or transport-management
 * service, and then writes the returned web-service ids back to the DataCapture database or
 * deletes the local rows. Each sender first builds the outgoing objects with
 * ConvertFromObjectToWebserviceObject and patches client fields and id references, then calls the
 * service, which hands back ids through ref parameters, then updates local rows. Static state is
 * read and changed along the way: the login users, SmartUtil's current capture, item and shipment,
 * the survey image task and its cancellation source, and the "sentItemsCount" preference.
 * Inventories and recounts are sent in acquisition-time order, and each one's new web-service id
 * is copied into the linked rows of the other table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.SOAP;
using BaseMasterData.Shared.wsSurvey;
using BaseMasterData.Shared.wsTransportManagement;
using customer = BaseMasterData.Shared.wsTransportManagement.customer;
using freightCarrier = BaseMasterData.Shared.wsTransportManagement.freightCarrier;
using parcel = BaseMasterData.Shared.wsTransportManagement.parcel;
using parcelItem = BaseMasterData.Shared.wsTransportManagement.parcelItem;
using product = BaseMasterData.Shared.wsTransportManagement.product;
using Exception = System.Exception;

namespace BaseMasterData.Shared.Util
{
	public static partial class SmartUtilWsSOAP
	{
        /// <summary>
        /// Sends one survey with its items. setSurvey must come first because the sign call, the
        /// image rows and the local update all need the ids it returns. After that the local survey
        /// is either deleted or marked as sent.
        /// </summary>
        public static async Task WsSendSurvey(WsSendLocalSurveys action, CsSurvey capture)
        {
            // These type handles supply table names for the raw SQL below and the types for the
            // shared delete helper.
            var captureType = typeof(CsSurvey);
            var itemType = typeof(CsSurveyItem);
            var itemImageType = typeof(CsSurveyItemImage);
            var orderType = typeof(CsSurveyOrder);
            var orderItemType = typeof(CsSurveyOrderItem);

            var wsCapture = ConvertFromObjectToWebserviceObject<survey>(capture, true, true);
            // When the action asks for it, the survey login user's client replaces whatever client
            // the conversion copied from the capture; the same is done for each item below.
            if (action.SetClientToUserClient)
            {
                wsCapture.clientId = SurveyLoginUser.client;
                wsCapture.clientIdSpecified = SurveyLoginUser.clientSpecified;
            }
            // The current login user's id is used only when the conversion left the acquisition
            // user empty; with nobody logged in it stays empty.
            if (string.IsNullOrEmpty(wsCapture.acquisitionUserId) && CurrentLoginUser != null)
            {
                wsCapture.acquisitionUserId = CurrentLoginUser.id;
            }

            // The array is sized to the local item count so that index i of wsCapture.items
            // matches capture.Items[i]; the image step below pairs them by this index.
            wsCapture.items = new surveyItem[capture.Items.Count];
            // The local order's web-service id fills surveyOrderId only when the converted object
            // has none, so an id already present wins.
            if (string.IsNullOrEmpty(wsCapture.surveyOrderId) && !string.IsNullOrEmpty(capture.OrderWsId))
            {
                wsCapture.surveyOrderId = capture.OrderWsId;
            }

            for (int i = 0; i < capture.Items.Count; i++)
            {
                var item = capture.Items[i];
                var wsItem = ConvertFromObjectToWebserviceObject<surveyItem>(item, true, true);
                if (action.SetClientToUserClient)
                {
                    wsItem.clientId = SurveyLoginUser.client;
                    wsItem.clientIdSpecified = SurveyLoginUser.clientSpecified;
                }
                // Same rule per item: the item's order id and order-item id are used only when the
                // converted item left them empty.
                if (string.IsNullOrEmpty(wsItem.surveyOrderId) && !string.IsNullOrEmpty(item.OrderWsId))
                {
                    wsItem.surveyOrderId = item.OrderWsId;
                }
                if (string.IsNullOrEmpty(wsItem.surveyOrderItemId) && !string.IsNullOrEmpty(item.OrderItemWsId))
                {
                    wsItem.surveyOrderItemId = item.OrderItemWsId;
                }
                wsCapture.items[i] = wsItem;
            }

            // For example, local survey 5 with order 17 logs "Local ID = 5, OrderWsId = 17".
            string debugText = "Local ID = " + capture.Id;
            if (!string.IsNullOrEmpty(capture.OrderWsId))
            {
                debugText += ", OrderWsId = " + capture.OrderWsId;
            }
            LogUtil.WriteInfoToLog("Starting setSurvey (" + debugText + ")");
            // wsCapture is passed by ref, so after this call it holds the service's returned
            // object, and wsCapture.id and the item ids used below come from it.
            GetWsSurvey().setSurvey(SurveyLoginUser, ref wsCapture);
            // The signature is a separate service call, made only when a user signature exists. It
            // references the survey through the id setSurvey just returned.
            if (capture.AcquisitionUserSign != null)
            {
                var userSignWsObj = new surveySign
                {
                    acquisitionTime = capture.GetMapped<DateTime>(EMappingColumns.AcquisitionTime),
                    acquisitionTimeSpecified = true,
                    acquisitionUserId = capture.AcquisitionUserId,
                    acquisitionUserName = capture.AcquisitionUserName,
                    surveyId = wsCapture.id,
                    surveyIdSpecified = true,
                    sign = capture.AcquisitionUserSign,
                    signText = capture.AcquisitionUserSignText
                };
                GetWsSurvey().setSurveySign(SurveyLoginUser, userSignWsObj);
            }
            LogUtil.WriteInfoToLog("Finished setSurvey (WebService ID = " + wsCapture.id + ")");

            // Image rows are linked only when the image table exists. Each row for a local item
            // gets that item's and the survey's web-service ids, pairing local and returned items
            // by index.
            if (DataAccess.TableExists(itemImageType))
            {
                for (int i = 0; i < capture.Items.Count; i++)
                {
                    var item = capture.Items[i];
                    var wsItem = wsCapture.items[i];
                    DataAccess.SendSqlWithoutResult(itemImageType, $"UPDATE {itemImageType.Name} SET itemWsId = '{wsItem.id}', captureWsId = '{wsCapture.id}' WHERE itemId = {item.Id}");
                }
                // Any earlier survey image task is awaited through StopSurveyImagesTask before
                // SurveyImagesTask and its cancellation source are replaced.
                await StopSurveyImagesTask();
                if (action.SendImagesAsync)
                {
                    // The token given to StartNew only keeps the task from starting if it is
                    // cancelled first; WsSendAllSurveyImages itself is not given the token.
                    SurveyImagesTaskCancellation = new CancellationTokenSource();
                    SurveyImagesTask = Task.Factory.StartNew(() =>
                    {
                        // Nothing awaits this background task, so its exceptions are caught here,
                        // logged and shown to the user as a long toast with the exception message.
                        try
                        {
                            WsSendAllSurveyImages();
                        }
                        catch (Exception exception)
                        {
                            LogUtil.WriteErrorToLog(exception);
                            SmartUtil.CurrentSmartForm.ShowToast("Fehler beim Senden der Fotos! (" + exception.Message + ")", EToastLength.Long);
                        }
                    }, SurveyImagesTaskCancellation.Token);
                }
                else
                {
                    // On the synchronous path an image error propagates to the caller, after the
                    // survey itself has already been sent.
                    WsSendAllSurveyImages();
                }
            }

            // When DeleteOrderAfterSending is false, the order and its items are still removed
            // here by DeleteOrder after the shared helper has deleted the capture.
            if (action.DeleteCaptureAfterSending)
            {
                SmartUtilWs.DeleteAllForCaptureAndResetCurrentCapture(captureType, itemType, orderType, orderItemType, capture, action.DeleteOrderAfterSending);
                if (!action.DeleteOrderAfterSending)
                {
                    DeleteOrder();
                }
            }
            else
            {
                // If a transaction is already open on DataCapture, the updates join it and are not
                // committed here; otherwise this block begins, commits or rolls back its own.
                var isInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
                if (!isInTransaction)
                {
                    DataAccess.BeginTransaction(EDatabase.DataCapture);
                }
                try
                {
                    // The returned numeric id is stored as a string, and TransactionId is cleared
                    // once the survey has been accepted.
                    capture.WsId = wsCapture.id.ToString();
                    capture.TransactionId = null;
                    if (action.SetCaptureIsSendedAfterSending)
                    {
                        capture.IsSended = true;
                    }
                    DataAccess.Update(capture);
                    // If SmartUtil's current capture is this record, matched by Id, it is swapped
                    // for the updated object so that other code sees the new WsId and flags.
                    if (SmartUtil.CurrentCapture != null && SmartUtil.CurrentCapture.Id == capture.Id)
                    {
                        SmartUtil.CurrentCapture = capture;
                    }

                    foreach (var item in capture.Items)
                    {
                        if (action.SetItemsIsSendedAfterSending)
                        {
                            item.IsSended = true;
                            // SendedTime uses local time.
                            item.SendedTime = DateTime.Now;
                        }
                        DataAccess.Update(item);
                        if (SmartUtil.CurrentItem != null && SmartUtil.CurrentItem.Id == item.Id)
                        {
                            SmartUtil.CurrentItem = item;
                        }
                    }
                    // The linked order rows are deleted even though the survey itself is kept.
                    DeleteOrder();
                }
                catch (Exception)
                {
                    // Only a transaction begun here is rolled back; the exception is rethrown
                    // unchanged so the caller sees the original error.
                    if (!isInTransaction)
                    {
                        DataAccess.RollbackTransaction(EDatabase.DataCapture);
                    }
                    throw;
                }
                if (!isInTransaction)
                {
                    DataAccess.CommitTransaction(EDatabase.DataCapture);
                }
            }
            // Running counter of sent items, e.g. a stored 10 plus a survey of 3 items becomes 13;
            // it is reached in both branches unless an exception occurred.
            SmartUtil.CurrentSmartForm.SetPrefValue("sentItemsCount", SmartUtil.CurrentSmartForm.GetPrefValue<int>("sentItemsCount", 0) + capture.Items.Count);
            // Deletes the order's items before the order itself, both matched by capture.OrderId,
            // inside a transaction of its own.
            void DeleteOrder()
            {
                if (orderType != null)
                {
                    DataAccess.BeginTransaction(EDatabase.DataCapture);
                    DataAccess.SendSqlWithoutResult(orderItemType, $"DELETE FROM {orderItemType.Name} WHERE orderId = {capture.OrderId}");
                    DataAccess.SendSqlWithoutResult(orderType, $"DELETE FROM {orderType.Name} WHERE Id = " + capture.OrderId);
                    DataAccess.CommitTransaction(EDatabase.DataCapture);
                }
            }
        }

        /// <summary>
        /// Sends every processed and unsent inventory and recount, oldest first, and copies each
        /// new web-service id into the rows of the other table that refer to it. It always returns
        /// true; failures reach the caller as exceptions.
        /// </summary>
        public static bool WsSendAllInventoriesAndRecountsOrderedByAcquisitionTime(bool deleteCapturesAndItemsAfterSending)
        {
            var captures = new List<OrderedSendingItem>();
            // Only a few columns are loaded here to build the sort list; the full capture with its
            // items is loaded again just before it is sent.
            foreach (CsInventory inventory in DataAccess.GetAll(typeof(CsInventory), "processed = 1 AND isSended = 0", null, "id, acquisitionTime, sectionNo, inventoryRecountWsId"))
            {
                captures.Add(new OrderedSendingItem
                {
                    AcquisitionTime = inventory.GetMapped<DateTime?>(EMappingColumns.AcquisitionTime),
                    CaptureId = inventory.Id,
                    SectionNo = inventory.SectionNo,
                    CorrespondingCaptureWsId = inventory.WsId,
                    Type = "csinventory"
                });
            }
            foreach (CsInventoryRecount recount in DataAccess.GetAll(typeof(CsInventoryRecount), "processed = 1 AND isSended = 0", null, "id, acquisitionTime, sectionNo, inventoryWsId"))
            {
                captures.Add(new OrderedSendingItem
                {
                    AcquisitionTime = recount.GetMapped<DateTime?>(EMappingColumns.AcquisitionTime),
                    CaptureId = recount.Id,
                    SectionNo = recount.SectionNo,
                    CorrespondingCaptureWsId = recount.WsId,
                    Type = "csinventoryrecount"
                });
            }

            // OrderBy on a nullable DateTime puts null times first and keeps the original order on
            // equal times, so inventories precede recounts with the same time. For example, a
            // recount at 09:30 is sent before an inventory at 10:00.
            captures = captures.OrderBy(x => x.AcquisitionTime).ToList();
            foreach (var capture in captures)
            {
                switch (capture.Type)
                {
                    case "csinventory":
                    {
                        // DeleteCaptureAfterSending is false so the row survives the send and its
                        // wsId can be read back on the next lines; deletion happens here only if
                        // the parameter asks for it.
                        var action = new WsSendLocalInventories { DeleteCaptureAfterSending = false };
                        WsSendInventory(action, (CsInventory)DataAccess.GetCaptureWithItems(typeof(CsInventory), typeof(CsInventoryItem), "id = " + capture.CaptureId));
                        // Reads back only the wsId column of the row just sent.
                        var inventoryWsId = DataAccess.Get(typeof(CsInventory), "id = " + capture.CaptureId, null, "wsId").WsId;
                        // Recounts that point to this inventory receive its web-service id. Single
                        // quotes are doubled for the SQL literal; a null id yields the empty
                        // literal ''.
                        DataAccess.SendSQL<CsInventoryRecount>("UPDATE csinventoryrecount SET inventoryWsId = '" + inventoryWsId?.Replace("'", "''") + "' WHERE inventoryId = " + capture.CaptureId);
                        if (deleteCapturesAndItemsAfterSending)
                        {
                            // Items are deleted before their header row.
                            DataAccess.SendSQL<CsInventoryItem>("DELETE FROM csinventoryitem WHERE captureId = " + capture.CaptureId);
                            DataAccess.SendSQL<CsInventory>("DELETE FROM csinventory WHERE Id = " + capture.CaptureId);
                        }
                        break;
                    }
                    case "csinventoryrecount":
                    {
                        // Mirrors the inventory branch: after sending, inventories that point to
                        // this recount receive its web-service id.
                        var action = new WsSendLocalInventoryRecounts() { DeleteCaptureAfterSending = false };
                        WsSendInventoryRecount(action, (CsInventoryRecount)DataAccess.GetCaptureWithItems(typeof(CsInventoryRecount), typeof(CsInventoryRecountItem), "id = " + capture.CaptureId));
                        var inventoryRecountWsId = DataAccess.Get(typeof(CsInventoryRecount), "id = " + capture.CaptureId, null, "wsId").WsId;
                        DataAccess.SendSQL<CsInventory>("UPDATE csinventory SET inventoryRecountWsId = '" + inventoryRecountWsId?.Replace("'", "''") + "' WHERE inventoryRecountId = " + capture.CaptureId);
                        if (deleteCapturesAndItemsAfterSending)
                        {
                            DataAccess.SendSQL<CsInventoryRecountItem>("DELETE FROM csinventoryrecountitem WHERE captureId = " + capture.CaptureId);
                            DataAccess.SendSQL<CsInventoryRecount>("DELETE FROM csinventoryrecount WHERE Id = " + capture.CaptureId);
                        }
                        break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Works in two passes. First every shipment is converted and completed, then each one is
        /// sent in turn: its returned id is stored, signs and images are sent, predecessor rows are
        /// removed, and the local row is updated or deleted. Any failure in the second pass is
        /// wrapped in ZalraRixException, and shipments sent before the failure stay sent.
        /// </summary>
        public static void WsSendAllShipments(WsSendLocalShipments action, List<CsShipment> shipments)
        {
            var wsShipments = new List<shipment>();
            foreach (var shipment in shipments)
            {
                var wsShipment = ConvertFromObjectToWebserviceObject<shipment>(shipment, true, true);
                // The id sent is the shipment's own WsId if it is numeric, otherwise its
                // predecessor's, e.g. an empty WsId with predecessor "42" sends id 42; if neither
                // is numeric the id stays unspecified.
                if (!string.IsNullOrEmpty(shipment.WsId) && int.TryParse(shipment.WsId, out var wsId))
                {
                    wsShipment.id = wsId;
                    wsShipment.idSpecified = true;
                }
                else if (!string.IsNullOrEmpty(shipment.PredecessorShipmentWsId) && int.TryParse(shipment.PredecessorShipmentWsId, out wsId))
                {
                    wsShipment.id = wsId;
                    wsShipment.idSpecified = true;
                }

                // A shipment without its own client gets the transport login user's client.
                if (shipment.Client == null)
                {
                    wsShipment.client = TransportLoginUser.client;
                    wsShipment.clientSpecified = TransportLoginUser.clientSpecified;
                }
                // For this package name each shipment carries exactly one parcel, whose parcelid
                // is the shipment number, and SendParcelsWithShipments is not consulted.
                if (SmartUtil.CurrentSmartForm.GetPackageName() == "seldanix.peldadex")
                {
                    wsShipment.parcels = new[] {
                        new parcel { parcelid = wsShipment.shipmentNo }
                    };
                }
                else if (action.SendParcelsWithShipments)
                {
                    // Parcels are loaded by shipment id and their items by parcel id. A product is
                    // referenced only by its web-service id, through an object holding nothing but
                    // that id.
                    var captureParcels = DataAccess.GetAll<CsParcel>(string.Format("shipmentId = {0}", shipment.Id));
                    var wsParcels = new List<parcel>();
                    foreach (var captureParcel in captureParcels)
                    {
                        var wsParcel = ConvertFromObjectToWebserviceObject<parcel>(captureParcel, true, true);
                        var captureParcelItems = DataAccess.GetAll<CsParcelItem>(string.Format("parcelId = {0}", captureParcel.Id));
                        var wsParcelItems = new List<parcelItem>();
                        foreach (var captureParcelItem in captureParcelItems)
                        {
                            var wsParcelItem = ConvertFromObjectToWebserviceObject<parcelItem>(captureParcelItem, true, true);
                            if (!string.IsNullOrEmpty(captureParcelItem.ProductWsId))
                            {
                                wsParcelItem.product = new product { id = captureParcelItem.ProductWsId };
                            }
                            wsParcelItems.Add(wsParcelItem);
                        }
                        wsParcel.items = wsParcelItems.ToArray();
                        wsParcels.Add(wsParcel);
                    }
                    wsShipment.parcels = wsParcels.ToArray();
                }

                // Each reference below is set only when the local web-service id is non-empty;
                // objects such as sender, customer and freight carrier are sent as stubs carrying
                // just the id.
                if (!string.IsNullOrEmpty(shipment.StorageLocationWsId))
                {
                    wsShipment.storageLocationId = shipment.StorageLocationWsId;
                }
                if (!string.IsNullOrEmpty(shipment.SenderWsId))
                {
                    wsShipment.sender = new sender { id = shipment.SenderWsId };
                }
                if (!string.IsNullOrEmpty(shipment.CustomerWsId))
                {
                    wsShipment.customer = new customer { id = shipment.CustomerWsId };
                }
                if (!string.IsNullOrEmpty(shipment.Customer2WsId))
                {
                    wsShipment.customer2Id = shipment.Customer2WsId;
                }
                if (!string.IsNullOrEmpty(shipment.FreightCarrierWsId))
                {
                    wsShipment.freightCarrier = new freightCarrier { id = shipment.FreightCarrierWsId };
                }
                if (!string.IsNullOrEmpty(shipment.TourInstanceWsId))
                {
                    wsShipment.tourInstanceId = shipment.TourInstanceWsId;
                }
                if (!string.IsNullOrEmpty(shipment.TourInstanceItemWsId))
                {
                    wsShipment.tourInstanceItemId = shipment.TourInstanceItemWsId;
                }
                if (!string.IsNullOrEmpty(shipment.SourceTourInstanceItemWsId))
                {
                    wsShipment.sourceTourInstanceItemId = shipment.SourceTourInstanceItemWsId;
                }
                if (!string.IsNullOrEmpty(shipment.SourceCustomerWsId))
                {
                    wsShipment.sourceCustomer = new customer { id = shipment.SourceCustomerWsId };
                }
                // A missing transactionId gets a new GUID, so each call without a stored id sends
                // a different one.
                if (string.IsNullOrEmpty(wsShipment.transactionId))
                {
                    wsShipment.transactionId = Guid.NewGuid().ToString();
                }
                wsShipments.Add(wsShipment);
            }

            try
            {
                for (var i = 0; i < shipments.Count; i++)
                {
                    var shipment = shipments[i];
                    // The log line shows a null ShipmentNo as "NULL" and a null status as 0.
                    // AcquisitionTime.Value throws when the time is null, and that exception is
                    // wrapped like any other send failure.
                    LogUtil.WriteInfoToLog(string.Format("Starting setShipment (Local ID = {0}, ShipmentNo = '{1}', ShipmentStatus = {2}, AcquisitionTime = '{3}')", shipment.Id, shipment.ShipmentNo ?? "NULL", shipment.ShipmentStatus ?? 0, shipment.AcquisitionTime.Value.ToString("dd.MM.yyyy HH:mm:ss", SmartUtil.CurrentCulture)));
                    var wsShipment = wsShipments[i];
                    // The ref call returns the stored shipment with its id, which is written to
                    // WsId before the sign step because WsSendShipmentSign parses WsId.
                    GetWsTransportManagement().setShipment(TransportLoginUser, ref wsShipment);
                    shipments[i].WsId = wsShipment.id.ToString();
                    #region send signs
                    // Signs are sent when any of the four sign fields is set.
                    if (shipment.UserSign != null || !string.IsNullOrEmpty(shipment.UserSignText) || shipment.CustomerSign != null || !string.IsNullOrEmpty(shipment.CustomerSignText))
                    {
                        // When CorrelationGroup is null or empty, no other shipment is matched.
                        var otherShipments = shipments.Where(x => x.Id != shipment.Id && !string.IsNullOrEmpty(shipment.CorrelationGroup) && x.CorrelationGroup == shipment.CorrelationGroup)
                                                      .ToList();
                        // The shipment id is attached only when no other shipment in this batch
                        // shares the correlation group. For example, with A and B in group "G",
                        // A's sign is sent with the group and no shipment id, and B's sign fields
                        // are then cleared so B sends no sign of its own.
                        WsSendShipmentSign(shipment, otherShipments.Count == 0);
                        if (!string.IsNullOrEmpty(shipment.CorrelationGroup))
                        {
                            //empty sign columns, so they wont get send again
                            foreach (var otherShipment in otherShipments)
                            {
                                otherShipment.UserSign = null;
                                otherShipment.UserSignText = null;
                                otherShipment.CustomerSign = null;
                                otherShipment.CustomerSignText = null;
                            }
                            // Clears the sign columns of every stored row in the group, including
                            // this shipment's own row.
                            DataAccess.SendSqlWithoutResult(typeof(CsShipment), $"UPDATE csshipment SET userSign = NULL, userSignText = NULL, customerSign = NULL, customerSignText = NULL WHERE correlationGroup = '{shipment.CorrelationGroup.Replace("'", "''")}'");
                        }
                    }
                    #endregion
                    //send shipment images
                    WsSendAllShipmentImages(shipment, action.DeleteImageFilesAfterSending);
                    LogUtil.WriteInfoToLog(string.Format("Finished setShipment (Local ID = {0}, WebService ID = {1})", shipment.Id, wsShipment.id));

                    // Same rule as in the survey sender: join an open DataCapture transaction, or
                    // begin and end one here.
                    var isInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
                    if (!isInTransaction)
                    {
                        DataAccess.BeginTransaction(EDatabase.DataCapture);
                    }
                    try
                    {
                        // The replaced predecessor row is deleted by local id when one is set,
                        // otherwise by its web-service id.
                        if (shipment.PredecessorShipmentId > 0)
                        {
                            DataAccess.SendSqlWithoutResult(typeof(CsShipment), string.Format("DELETE FROM csshipment WHERE id = {0}", shipment.PredecessorShipmentId));
                        }
                        else if (!string.IsNullOrEmpty(shipment.PredecessorShipmentWsId))
                        {
                            DataAccess.SendSqlWithoutResult(typeof(CsShipment), "DELETE FROM csshipment WHERE wsId = '" + shipment.PredecessorShipmentWsId.Replace("'", "''") + "'");
                        }
                        // A kept shipment drops its predecessor links, since the predecessor row
                        // has just been deleted.
                        if (action.DeleteShipmentsAfterSending)
                        {
                            DataAccess.Delete(shipment);
                        }
                        else
                        {
                            if (action.SetShipmentsIsSendedAfterSending)
                                shipments[i].IsSended = true;
                            shipment.PredecessorShipmentId = null;
                            shipment.PredecessorShipmentWsId = null;
                            DataAccess.Update(shipments[i]);
                            // SmartUtil's current shipment is swapped for the updated object when
                            // the Ids match.
                            if (SmartUtil.CurrentShipment != null && SmartUtil.CurrentShipment.Id == shipments[i].Id)
                                SmartUtil.CurrentShipment = shipments[i];
                        }
                    }
                    catch (Exception)
                    {
                        if (!isInTransaction)
                        {
                            DataAccess.RollbackTransaction(EDatabase.DataCapture);
                        }
                        throw;
                    }
                    if (!isInTransaction)
                    {
                        DataAccess.CommitTransaction(EDatabase.DataCapture);
                    }
                }
            }
            catch (Exception exception)
            {
                // Every failure, whether from the service or the database, is rethrown as
                // ZalraRixException with the error text key and the original exception inside.
                throw new ZalraRixException("lang:errorDataCouldNotBeSent", exception);
            }
            // The counter grows by the number of shipments, and only after all of them were sent.
            SmartUtil.CurrentSmartForm.SetPrefValue("sentItemsCount", SmartUtil.CurrentSmartForm.GetPrefValue<int>("sentItemsCount", 0) + shipments.Count);
        }

        /// <summary>
        /// With setShipmentId true, WsId must hold an integer or int.Parse throws; with false the
        /// id is sent as 0 and flagged unspecified. AcquisitionTime must be non-null in both cases.
        /// </summary>
        public static void WsSendShipmentSign(CsShipment shipment, bool setShipmentId)
        {
            var wsSign = new shipmentSign
            {
                acquisitionTime = shipment.AcquisitionTime.Value,
                acquisitionTimeSpecified = true,
                acquisitionUserId = shipment.AcquisitionUserId,
                acquisitionUserName = shipment.AcquisitionUserName,
                shipmentId = setShipmentId ? int.Parse(shipment.WsId) : default,
                shipmentIdSpecified = setShipmentId,
                correlationGroup = shipment.CorrelationGroup,
                userSign = shipment.UserSign,
                userSignText = shipment.UserSignText,
                customerSign = shipment.CustomerSign,
                customerSignText = shipment.CustomerSignText
            };
            GetWsTransportManagement().setShipmentSign(TransportLoginUser, wsSign);
        }

        /// <summary>
        /// Sends all processed, unsent cart log books with their items, then deletes them or stores
        /// the returned ids. Client fields come from the picking login user while the call is made
        /// as the transport login user. It returns true or throws ZalraRixException.
        /// </summary>
        public static bool WsSendAllCartLogBooks(bool deleteCaptureAfterSending)
        {
            var captureType = typeof(CsCartLogBook);
            var itemType = typeof(CsCartLogBookItem);
            // Captures are loaded together with their items so the whole list can be converted
            // before anything is sent.
            var captures = DataAccess.GetAllCapturesWithItems(typeof(CsCartLogBook), typeof(CsCartLogBookItem), "processed = 1 AND isSended = 0").Cast<CsCartLogBook>().ToList();
            var wsCaptures = new List<cartLogBook>();
            foreach (var capture in captures)
            {
                var wsCapture = ConvertFromObjectToWebserviceObject<cartLogBook>(capture, true, true);
                wsCapture.clientId = PickingLoginUser.client;
                wsCapture.clientIdSpecified = PickingLoginUser.clientSpecified;

                // The item array follows local item order; the ids written back later are matched
                // by this index.
                wsCapture.items = new cartLogBookItem[capture.Items.Count];
                for (var i = 0; i < capture.Items.Count; i++)
                {
                    var item = capture.Items[i];
                    var wsItem = ConvertFromObjectToWebserviceObject<cartLogBookItem>(item, true, true);
                    wsItem.clientId = PickingLoginUser.client;
                    wsItem.clientIdSpecified = PickingLoginUser.clientSpecified;
                    wsCapture.items[i] = wsItem;
                }
                wsCaptures.Add(wsCapture);
            }

            try
            {
                for (var i = 0; i < captures.Count; i++)
                {
                    var wsCapture = wsCaptures[i];
                    var debugText = "Local ID = " + captures[i].Id;
                    if (!string.IsNullOrEmpty(captures[i].OrderWsId)) debugText += ", OrderWsId = " + captures[i].OrderWsId;
                    LogUtil.WriteInfoToLog("Starting setCartLogBook (" + debugText + ")");
                    // The ref parameter returns the stored object, which holds the log book id and
                    // the item ids.
                    GetWsTransportManagement().setCartLogBook(TransportLoginUser, ref wsCapture);
                    LogUtil.WriteInfoToLog("Finished setCartLogBook (WebService ID = " + wsCapture.id + ")");

                    if (deleteCaptureAfterSending)
                    {
                        // No order types are passed, so only the capture and its items are handled
                        // by the shared delete helper.
                        SmartUtilWs.DeleteAllForCaptureAndResetCurrentCapture(captureType, itemType, null, null, captures[i]);
                    }
                    else
                    {
                        captures[i].IsSended = true;
                        captures[i].WsId = wsCapture.id.ToString();
                        DataAccess.Update(captures[i]);
                        if (SmartUtil.CurrentCapture != null && SmartUtil.CurrentCapture.Id == captures[i].Id)
                            SmartUtil.CurrentCapture = captures[i];

                        for (var j = 0; j < captures[i].Items.Count; j++)
                        {
                            // Item ids are copied by position from the returned items array, so
                            // they assume the service returns the items in the order they were
                            // sent.
                            captures[i].Items[j].WsId = wsCapture.items[j].id.ToString();
                            DataAccess.Update(captures[i].Items[j]);
                            if (SmartUtil.CurrentItem != null && SmartUtil.CurrentItem.Id == captures[i].Items[j].Id)
                                SmartUtil.CurrentItem = captures[i].Items[j];
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Failures are wrapped the same way as in the shipment sender; earlier log books
                // stay sent.
                throw new ZalraRixException("lang:errorDataCouldNotBeSent", exception);
            }
            return true;
        }
    }
}
