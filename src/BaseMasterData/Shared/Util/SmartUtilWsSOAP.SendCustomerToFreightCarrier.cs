/*
 * Converts locally stored customers, delivery shiplists, delivery transports and freight carriers
 * into SOAP web-service objects, sends them, and then either deletes the local records or writes
 * the server-assigned ids back. Each method follows the same path: convert the entity with
 * ConvertFromObjectToWebserviceObject in sending mode, optionally stamp the login user's client,
 * attach child records read through DataAccess, log, call the service, log the returned id, and
 * finish according to the action's flags. The shiplist and transport methods share their item and
 * shipment mapping and embed a signature file as bytes. Their write-back runs in a DataCapture
 * transaction and also refreshes SmartUtil.CurrentCapture, SmartUtil.CurrentItem and the
 * sentItemsCount preference. The transport method also stamps image rows with the new ids and
 * replaces the running image upload task.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using BaseMasterData.Shared.wsStandardInfo;
using BaseMasterData.Shared.wsTransportManagement;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtilWsSOAP
    {
        #region Methods

        #region Send-Methods

        /// <summary>
        /// Sends one customer together with its signs, storage locations, business hours and
        /// contacts, then deletes it locally or marks it sent. Each child table is queried only
        /// when it exists, so a database lacking one still sends the customer, just without that
        /// collection.
        /// </summary>
        public static void WsSendCustomer(WsSendLocalCustomers action, CsCustomer customer)
        {
            BaseMasterData.Shared.wsStandardInfo.customer customerLocal = ConvertFromObjectToWebserviceObject<BaseMasterData.Shared.wsStandardInfo.customer>(customer, prepareForSending: true);

            // A known server id overrides whatever id the conversion produced; when WsId is null
            // or empty the converted id stays.
            if (!String.IsNullOrEmpty(customer.WsId))
            {
                customerLocal.id = customer.WsId;
            }

            // The value and its Specified flag are copied together, because generated SOAP proxies
            // only serialize an optional value field when its Specified flag is true.
            if (action.SetClientToUserClient)
            {
                customerLocal.client = TransportLoginUser.client;
                customerLocal.clientSpecified = TransportLoginUser.clientSpecified;
            }

            if (DataAccess.TableExists(typeof(CsCustomerSign)))
            {
                // An empty result leaves customerSigns unset rather than sending an empty array;
                // the same holds for storage locations and contacts below.
                List<CsCustomerSign> customerSigns = DataAccess.GetAll<CsCustomerSign>(where: "customerId = " + customer.Id, select: "*");

                if (customerSigns.Count > 0)
                {
                    List<BaseMasterData.Shared.wsStandardInfo.customerSign> customerSignsLocal = new List<BaseMasterData.Shared.wsStandardInfo.customerSign>();
                    foreach (CsCustomerSign customerSign in customerSigns)
                    {
                        BaseMasterData.Shared.wsStandardInfo.customerSign customerSignLocal = ConvertFromObjectToWebserviceObject<BaseMasterData.Shared.wsStandardInfo.customerSign>(customerSign, prepareForSending: true);
                        customerSignLocal.customerSign1 = customerSign.CustomerSign; //Property Names equal => Implicit Mapping not working
                        // Every sign goes out with signType 10, and the flag is set so that the
                        // serializer actually emits the value.
                        customerSignLocal.signType = 10;
                        customerSignLocal.signTypeSpecified = true;
                        customerSignsLocal.Add(customerSignLocal);
                    }
                    customerLocal.customerSigns = customerSignsLocal.ToArray();
                }
            }

            if (DataAccess.TableExists(typeof(CsCustomerStorageLocation)))
            {
                // Link rows hold local storage-location ids, so each one is resolved to its
                // location row to obtain the server id that is sent instead.
                List<CsCustomerStorageLocation> cslocations = DataAccess.GetAll<CsCustomerStorageLocation>(where: "customerId = " + customer.Id, select: "*");

                if (cslocations.Count > 0)
                {
                    List<BaseMasterData.Shared.wsStandardInfo.customerStorageLocation> cslocationsLocal = new List<BaseMasterData.Shared.wsStandardInfo.customerStorageLocation>();
                    foreach (CsCustomerStorageLocation cslocation in cslocations)
                    {
                        // A location row must exist for every link row, since its fields are read
                        // directly below without a null check.
                        CsStorageLocation location = DataAccess.Get<CsStorageLocation>(where: "id = " + cslocation.StorageLocationId);

                        BaseMasterData.Shared.wsStandardInfo.storageLocation locationLocal = ConvertFromObjectToWebserviceObject<BaseMasterData.Shared.wsStandardInfo.storageLocation>(location, prepareForSending: true);
                        locationLocal.id = location.WsId;
                        if (!String.IsNullOrEmpty(location.StorageLocationTypeWsId))
                        {
                            locationLocal.storageLocationType = new BaseMasterData.Shared.wsStandardInfo.storageLocationType();
                            locationLocal.storageLocationType.id = location.StorageLocationTypeWsId;
                        }

                        BaseMasterData.Shared.wsStandardInfo.customerStorageLocation cslocationLocal = ConvertFromObjectToWebserviceObject<BaseMasterData.Shared.wsStandardInfo.customerStorageLocation>(cslocation, prepareForSending: true);
                        // The server id of the location replaces the converted local reference;
                        // local ids have no meaning on the server.
                        cslocationLocal.storageLocationId = location.WsId;

                        cslocationsLocal.Add(cslocationLocal);
                    }
                    customerLocal.customerStorageLocations = cslocationsLocal.ToArray();
                }
            }

            if (DataAccess.TableExists(typeof(CsCustomerBusinessHours)))
            {
                // Only a single business-hours row is read, and it is wrapped in a one-element
                // array because the service field is an array.
                CsCustomerBusinessHours bHours = DataAccess.Get<CsCustomerBusinessHours>(where: "customerId = " + customer.Id);

                if (bHours != null)
                {
                    customerLocal.customerBusinessHours = new BaseMasterData.Shared.wsStandardInfo.customerBusinessHours[1];
                    customerLocal.customerBusinessHours[0] = ConvertFromObjectToWebserviceObject<BaseMasterData.Shared.wsStandardInfo.customerBusinessHours>(bHours, prepareForSending: true);
                }
            }

            if (DataAccess.TableExists(typeof(CsCustomerContact)))
            {
                List<CsCustomerContact> customerContacts = DataAccess.GetAll<CsCustomerContact>(where: "customerId = " + customer.Id, select: "*");

                if (customerContacts.Count > 0)
                {
                    // Contacts need no extra fields, so each row is converted one to one.
                    customerLocal.customerContacts = customerContacts.Select(x => ConvertFromObjectToWebserviceObject<BaseMasterData.Shared.wsStandardInfo.customerContact>(x, prepareForSending: true)).ToArray();
                }
            }

            LogUtil.WriteInfoToLog("Starting setCustomer (Local ID = " + customer.Id + ")");
            // setCustomer takes the object by ref, so the id logged next and stored below is the
            // one in the object the service hands back.
            GetWsStandardInfo().setCustomer(StockTransferLoginUser, ref customerLocal);
            LogUtil.WriteInfoToLog("Finished setCustomer (WebService ID = " + customerLocal.id + ")");

            // With the flag set the local customer is removed; otherwise it is flagged as sent and
            // the server id is stored.
            if (action.DeleteNonItemAfterSending)
            {
                DataAccess.Delete(customer);
            }
            else
            {
                // Single quotes are doubled for the SQL literal, e.g. an id O'B becomes 'O''B'; a
                // null id concatenates as an empty string, leaving wsId ''.
                DataAccess.SendSqlWithoutResult(typeof(CsCustomer), "UPDATE cscustomer SET isSended = 1, wsId = '" + customerLocal.id?.Replace("'", "''") + "' WHERE id = " + customer.Id);
            }
        }

        /// <summary>
        /// Sends one delivery shiplist with its items and their shipments and signature via
        /// setDeliveryShiplist, then deletes it or writes the server ids back, and finally adds its
        /// item count to the sentItemsCount preference.
        /// </summary>
        public static void WsSendDeliveryShiplist(WsSendLocalDeliveryShiplists action, CsDeliveryShiplist capture)
        {
            Type captureType = typeof(CsDeliveryShiplist);
            Type itemType = typeof(CsDeliveryShiplistItem);
            Type imageType = typeof(CsDeliveryShiplistItemImage);
            Type orderType = typeof(CsDeliveryShiplistOrder);
            Type orderItemType = typeof(CsDeliveryShiplistOrderItem);
            string modulePath = SmartUtil.RootDataDir + "/de.seldanix.deliveryshiplist";
            List<string> imageFileNames = new List<string>();

            deliveryShiplist captureLocal = ConvertFromObjectToWebserviceObject<deliveryShiplist>(capture, prepareForSending: true);

            if (action.SetClientToUserClient)
            {
                captureLocal.clientId = PickingLoginUser.client;
                captureLocal.clientIdSpecified = PickingLoginUser.clientSpecified;
            }

            // Sized to the local item count and filled by index in the loop, so the sent array
            // keeps the local item order.
            captureLocal.items = new deliveryShiplistItem[capture.Items.Count];

            if (!string.IsNullOrEmpty(capture.OrderWsId)){ captureLocal.deliveryShiplistOrderId = capture.OrderWsId; }
            if (!string.IsNullOrEmpty(capture.CustomerWsId)) { captureLocal.customerId = capture.CustomerWsId; }

            for (int i = 0; i < capture.Items.Count; i++)
            {
                CsDeliveryShiplistItem item = capture.Items[i];

                deliveryShiplistItem captureItemLocal = ConvertFromObjectToWebserviceObject<deliveryShiplistItem>(item, prepareForSending: true);

                if (action.SetClientToUserClient)
                {
                    captureItemLocal.clientId = PickingLoginUser.client;
                    captureItemLocal.clientIdSpecified = PickingLoginUser.clientSpecified;
                }

                captureLocal.items[i] = captureItemLocal;

                // An item with neither a local nor a server shipment reference is sent without a
                // shipment.
                if (item.ShipmentId == null && item.ShipmentWsId == null) { continue; }

                // When only ids are wanted and the server id is known, a bare id stub is sent and
                // the database lookup is skipped.
                if (action.SetOnlyIdForShipment && item.ShipmentWsId != null)
                {
                    captureItemLocal.shipment = new BaseMasterData.Shared.wsTransportManagement.shipment() { id = (int)item.ShipmentWsId, idSpecified = true };
                    continue;
                }

                // A positive local id wins; otherwise the server id is used, e.g. ShipmentId 0
                // with ShipmentWsId 42 queries "wsId = '42'".
                CsShipment shipment = DataAccess.Get<CsShipment>(where: (item.ShipmentId != null && item.ShipmentId > 0 ? "id = " + item.ShipmentId : "wsId = '" + item.ShipmentWsId + "'"));
                if (shipment != null)
                {
                    captureItemLocal.shipment = ConvertFromObjectToWebserviceObject<BaseMasterData.Shared.wsTransportManagement.shipment>(shipment, prepareForSending: true);
                    // mdeId carries the local shipment id so that, after the call, the returned
                    // items can be matched back to csshipment rows in the write-back.
                    captureItemLocal.shipment.mdeId = shipment.Id.ToString();                   
                    // The item's server shipment id overrides the converted one, together with its
                    // Specified flag.
                    if (item.ShipmentWsId != null) { captureItemLocal.shipment.id = (int)item.ShipmentWsId; captureItemLocal.shipment.idSpecified = true; }
                    // The customer is sent as a reference holding only its server id, and only
                    // when the shipment row has one.
                    if (!string.IsNullOrEmpty(shipment.Get<string>("customerWsId"))) { captureItemLocal.shipment.customer = new BaseMasterData.Shared.wsTransportManagement.customer() { id = shipment.CustomerWsId }; }
                }
                else if (item.ShipmentWsId != null)
                {
                    // No local shipment row was found but the server id is known, so a stub is
                    // built from the item's own id and shipment numbers.
                    captureItemLocal.shipment = new BaseMasterData.Shared.wsTransportManagement.shipment() { id = (int)item.ShipmentWsId, idSpecified = true, shipmentNo = item.ShipmentNo, shipmentNo2 = item.ShipmentNo2 };
                }
            }

            // The column holds only a file name; the file is read from the module's images folder,
            // and FileMode.Open throws on a missing file, which stops the send before the service
            // is called.
            string sign = capture.Get<string>("customerSign");
            if (!string.IsNullOrEmpty(sign))
            {
                using (FileStream fileStream = new FileStream(SmartUtil.RootDataDir + "/de.seldanix.deliveryshiplist/images/" + sign, FileMode.Open))
                {
                    byte[] contents = new byte[fileStream.Length];
                    fileStream.Read(contents, 0, contents.Length);
                    captureLocal.customerSign = contents;
                }
                // As in the transport variant, the signature file is only queued for deletion when
                // no other shiplist refers to the same file name.
                if (!DataAccess.Exists(captureType, "id != ? AND customerSign = ?", capture.Id, sign)) { imageFileNames.Add(sign); }
            }

            // Builds the id text for the log lines, adding the order's server id when one is set.
            string cIdString = "Local ID = " + capture.Id;
            if (!String.IsNullOrEmpty(capture.OrderWsId)) { cIdString += ", OrderWsId = " + capture.OrderWsId; }

            LogUtil.WriteInfoToLog("Starting setDeliveryShiplist (" + cIdString + ")");
            // setDeliveryShiplist takes the object by ref; captureLocal.id and the returned items
            // after the call supply the server ids used below.
            GetWsTransportManagement().setDeliveryShiplist(TransportLoginUser, ref captureLocal);
            LogUtil.WriteInfoToLog("Finished setDeliveryShiplist (WebService ID = " + captureLocal.id + ")");

            // The delete path is given the collected file names, which hold the signature only
            // when no other shiplist shares it.
            if (action.DeleteCaptureAfterSending)
            {
                SmartUtilWs.DeleteAllForCaptureAndResetCurrentCapture(captureType, itemType, orderType, orderItemType, capture, action.DeleteOrderAfterSending, modulePath, imageFileNames);
            }
            else
            {
                // A transaction is begun, and later committed or rolled back, only when none is
                // active, so an outer caller's transaction stays in control; on any exception the
                // changes are undone here and the exception is rethrown.
                bool newTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture) == false;
                if (newTransaction) { DataAccess.BeginTransaction(EDatabase.DataCapture); }
                try
                {
                    // The server id is stored as text and TransactionId is cleared before the row
                    // is updated.
                    capture.WsId = captureLocal.id.ToString();
                    capture.TransactionId = null;
                    if (action.SetCaptureIsSendedAfterSending) { capture.IsSended = true; }
                    DataAccess.Update(capture);
                    // The current capture is replaced by this updated instance when the ids match,
                    // so later code sees the new values.
                    if (SmartUtil.CurrentCapture != null && SmartUtil.CurrentCapture.Id == capture.Id) SmartUtil.CurrentCapture = capture;
                    foreach (CsDeliveryShiplistItem item in capture.Items)
                    {
                        if (action.SetItemsIsSendedAfterSending)
                        {
                            item.IsSended = true;
                            // SendedTime is the device's local clock at write-back, not a time
                            // reported by the service.
                            item.SendedTime = DateTime.Now;
                        }
                        DataAccess.Update(item);
                        if (SmartUtil.CurrentItem != null && SmartUtil.CurrentItem.Id == item.Id) SmartUtil.CurrentItem = item;
                    }

                    if (captureLocal.items != null)
                    {
                        // Only returned items whose shipment carries a local id are used; e.g.
                        // mdeId "17" with shipment id 42 runs UPDATE csshipment SET wsId = '42'
                        // WHERE id = 17, and a non-numeric mdeId is skipped.
                        foreach (var item in captureLocal.items.Where(x => !String.IsNullOrEmpty(x.shipment?.mdeId)))
                        {
                            if (!long.TryParse(item.shipment.mdeId, out long shipmentLocalId)) { continue; }
                            DataAccess.SendSqlWithoutResult(typeof(CsShipment), "UPDATE csshipment SET wsId = '" + item.shipment.id.ToString() + "' WHERE id = " + shipmentLocalId);
                        }
                    }
                }
                catch (Exception)
                {
                    if (newTransaction) { DataAccess.RollbackTransaction(EDatabase.DataCapture); }
                    throw;
                }
                if (newTransaction) { DataAccess.CommitTransaction(EDatabase.DataCapture); }
            }

            // Runs after both the delete and the update path, with a default of 0; e.g. a stored 3
            // plus 5 items gives 8.
            SmartUtil.CurrentSmartForm.SetPrefValue("sentItemsCount", SmartUtil.CurrentSmartForm.GetPrefValue<int>("sentItemsCount", 0) + capture.Items.Count);
        }

        /// <summary>
        /// Same flow as the shiplist sender, but without writing shipment ids back, plus stamping
        /// image rows with the new ids and starting the image upload; it is async only so that it
        /// can await stopping the previous upload task.
        /// </summary>
        public static async Task WsSendDeliveryTransport(WsSendLocalDeliveryTransports action, CsDeliveryTransport capture)
        {
            Type captureType = typeof(CsDeliveryTransport);
            Type itemType = typeof(CsDeliveryTransportItem);
            Type imageType = typeof(CsDeliveryTransportItemImage);
            Type orderType = typeof(CsDeliveryTransportOrder);
            Type orderItemType = typeof(CsDeliveryTransportOrderItem);
            string modulePath = SmartUtil.RootDataDir + "/de.seldanix.deliverytransport";
            List<string> imageFileNames = new List<string>();

            deliveryTransport captureLocal = ConvertFromObjectToWebserviceObject<deliveryTransport>(capture, prepareForSending: true);

            if (action.SetClientToUserClient)
            {
                captureLocal.clientId = PickingLoginUser.client;
                captureLocal.clientIdSpecified = PickingLoginUser.clientSpecified;
            }

            captureLocal.items = new deliveryTransportItem[capture.Items.Count];

            if (!string.IsNullOrEmpty(capture.OrderWsId)) { captureLocal.deliveryTransportOrderId = capture.OrderWsId; }
            if (!string.IsNullOrEmpty(capture.CustomerWsId)) { captureLocal.customerId = capture.CustomerWsId; }

            for (int i = 0; i < capture.Items.Count; i++)
            {
                CsDeliveryTransportItem item = capture.Items[i];

                deliveryTransportItem captureItemLocal = ConvertFromObjectToWebserviceObject<deliveryTransportItem>(item, prepareForSending: true);

                if (action.SetClientToUserClient)
                {
                    captureItemLocal.clientId = PickingLoginUser.client;
                    captureItemLocal.clientIdSpecified = PickingLoginUser.clientSpecified;
                }
                
                captureLocal.items[i] = captureItemLocal;

                if (item.ShipmentId == null && item.ShipmentWsId == null) { continue; }

                if (action.SetOnlyIdForShipment && item.ShipmentWsId != null)
                {
                    captureItemLocal.shipment = new BaseMasterData.Shared.wsTransportManagement.shipment() { id = (int)item.ShipmentWsId, idSpecified = true };
                    continue;
                }

                CsShipment shipment = DataAccess.Get<CsShipment>(where: (item.ShipmentId != null && item.ShipmentId > 0 ? "id = " + item.ShipmentId : "wsId = '" + item.ShipmentWsId + "'"));
                if (shipment != null)
                {
                    captureItemLocal.shipment = ConvertFromObjectToWebserviceObject<BaseMasterData.Shared.wsTransportManagement.shipment>(shipment, prepareForSending: true);
                    captureItemLocal.shipment.mdeId = shipment.Id.ToString();                   
                    if (item.ShipmentWsId != null) { captureItemLocal.shipment.id = (int)item.ShipmentWsId; captureItemLocal.shipment.idSpecified = true; }
                    if (!string.IsNullOrEmpty(shipment.Get<string>("customerWsId"))) { captureItemLocal.shipment.customer = new BaseMasterData.Shared.wsTransportManagement.customer() { id = shipment.CustomerWsId }; }
                }
                else if (item.ShipmentWsId != null)
                {
                    captureItemLocal.shipment = new BaseMasterData.Shared.wsTransportManagement.shipment() { id = (int)item.ShipmentWsId, idSpecified = true, shipmentNo = item.ShipmentNo, shipmentNo2 = item.ShipmentNo2 };
                }
            }

            string sign = capture.Get<string>("customerSign");
            if (!string.IsNullOrEmpty(sign))
            {
                using (FileStream fileStream = new FileStream(SmartUtil.RootDataDir + "/de.seldanix.deliverytransport/images/" + sign, FileMode.Open))
                {
                    byte[] contents = new byte[fileStream.Length];
                    fileStream.Read(contents, 0, contents.Length);
                    captureLocal.customerSign = contents;
                }
                // Same shared-signature check as for shiplists, built as an SQL literal with
                // single quotes doubled in the file name.
                if (!DataAccess.Exists(captureType, "id != " + capture.Id + " AND customerSign = '" + sign.Replace("'", "''") + "'")) { imageFileNames.Add(sign); }
            }

            string cIdString = "Local ID = " + capture.Id;
            if (!String.IsNullOrEmpty(capture.OrderWsId)) { cIdString += ", OrderWsId = " + capture.OrderWsId; }

            LogUtil.WriteInfoToLog("Starting setDeliveryTransport (" + cIdString + ")");
            GetWsTransportManagement().setDeliveryTransport(TransportLoginUser, ref captureLocal);
            LogUtil.WriteInfoToLog("Finished setDeliveryTransport (WebService ID = " + captureLocal.id + ")");

            // Local item i is paired with returned item i by position, so the service must return
            // the items in the order sent; e.g. item 5 returned with id 900 in capture 77 sets
            // itemWsId '900' and captureWsId '77' on image rows with itemId 5.
            if (DataAccess.TableExists(imageType))
            {
                for (int i = 0; i < capture.Items.Count; i++)
                {
                    CsDeliveryTransportItem item = capture.Items[i];
                    deliveryTransportItem captureItemLocal = captureLocal.items[i];
                    DataAccess.SendSqlWithoutResult(imageType, "UPDATE " + imageType.Name + " SET itemWsId = '" + captureItemLocal.id + "', captureWsId = '" + captureLocal.id + "' WHERE itemId = " + item.Id);
                }

                // Any running upload is stopped first, and the await makes the new one start only
                // after that call has completed.
                await StopDeliveryTransportImagesTask();

                if (action.SendImagesAsync)
                {
                    // Each task gets a fresh token source; the token passed to StartNew only keeps
                    // the task from starting if cancelled before it runs, because the body itself
                    // never checks it.
                    DeliveryTransportImagesTaskCancellation = new CancellationTokenSource();

                    DeliveryTransportImagesTask = Task.Factory.StartNew(() => {
                        try
                        {
                            WsSendAllDeliveryTransportImages();
                        }
                        catch (Exception e)
                        {
                            // Nothing awaits the background task, so errors are only logged and
                            // the capture is still deleted or updated below.
                            LogUtil.WriteErrorToLog(e);
                        }
                    }, DeliveryTransportImagesTaskCancellation.Token);
                }
                else
                {
                    // In the synchronous case any exception propagates, so the capture is then
                    // neither deleted nor updated.
                    WsSendAllDeliveryTransportImages();
                }
            }

            // The same delete or transactional update as for shiplists, without the csshipment
            // write-back.
            if (action.DeleteCaptureAfterSending)
            {
                SmartUtilWs.DeleteAllForCaptureAndResetCurrentCapture(captureType, itemType, orderType, orderItemType, capture, action.DeleteOrderAfterSending, modulePath, imageFileNames);
            }
            else
            {
                bool newTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture) == false;
                if (newTransaction) { DataAccess.BeginTransaction(EDatabase.DataCapture); }
                try
                {
                    capture.WsId = captureLocal.id.ToString();
                    capture.TransactionId = null;
                    if (action.SetCaptureIsSendedAfterSending) { capture.IsSended = true; }
                    DataAccess.Update(capture);
                    if (SmartUtil.CurrentCapture != null && SmartUtil.CurrentCapture.Id == capture.Id) SmartUtil.CurrentCapture = capture;
                    foreach (CsDeliveryTransportItem item in capture.Items)
                    {
                        if (action.SetItemsIsSendedAfterSending)
                        {
                            item.IsSended = true;
                            item.SendedTime = DateTime.Now;
                        }
                        DataAccess.Update(item);
                        if (SmartUtil.CurrentItem != null && SmartUtil.CurrentItem.Id == item.Id) SmartUtil.CurrentItem = item;
                    }
                }
                catch (Exception)
                {
                    if (newTransaction) { DataAccess.RollbackTransaction(EDatabase.DataCapture); }
                    throw;
                }
                if (newTransaction) { DataAccess.CommitTransaction(EDatabase.DataCapture); }
            }

            SmartUtil.CurrentSmartForm.SetPrefValue("sentItemsCount", SmartUtil.CurrentSmartForm.GetPrefValue<int>("sentItemsCount", 0) + capture.Items.Count);
        }

        /// <summary>
        /// Sends one freight carrier through addFreightCarrier, then deletes it locally or stores
        /// its server id.
        /// </summary>
        public static void WsSendFreightCarrier(WsSendLocalFreightCarriers action, CsFreightCarrier freightCarrier)
        {
            BaseMasterData.Shared.wsTransportManagement.freightCarrier freightCarrierLocal = ConvertFromObjectToWebserviceObject<BaseMasterData.Shared.wsTransportManagement.freightCarrier>(freightCarrier, prepareForSending: true);

            if (action.SetClientToUserClient)
            {
                freightCarrierLocal.client = TransportLoginUser.client;
                freightCarrierLocal.clientSpecified = TransportLoginUser.clientSpecified;
            }

            // The group is sent as its server id, taken directly from the local row.
            freightCarrierLocal.freightCarrierGroupId = freightCarrier.FreightCarrierGroupWsId;

            LogUtil.WriteInfoToLog("Starting addFreightCarrier (Local ID = " + freightCarrier.Id + ")");
            // This call returns a new object instead of using ref, so the local variable is
            // replaced and the returned id is read from it.
            freightCarrierLocal = GetWsTransportManagement().addFreightCarrier(TransportLoginUser, freightCarrierLocal);
            LogUtil.WriteInfoToLog("Finished addFreightCarrier (WebService ID = " + freightCarrierLocal.id + ")");

            if (action.DeleteNonItemAfterSending)
            {
                DataAccess.Delete(freightCarrier);
            }
            else
            {
                // Same quoting as for customers, but unlike it no sent flag is set here, only
                // wsId.
                DataAccess.SendSqlWithoutResult(typeof(CsFreightCarrier), "UPDATE csfreightcarrier SET wsId = '" + freightCarrierLocal.id?.Replace("'", "''") + "' WHERE id = " + freightCarrier.Id);
            }
        }

        #endregion Send-Methods

        #endregion Methods
    }
}
