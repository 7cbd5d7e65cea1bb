/*
 * Converts locally captured goods receipts, goods returns, inventories, inventory recounts and
 * picklists into the generated web service objects, submits them over SOAP, and then updates or
 * deletes the local records. Each sender copies the header first, then converts every item into a
 * new array sized to the local item count, and sets remote ids, client and order links only when
 * the local value is non-empty. The goods receipt, inventory and picklist senders can instead
 * start a server-side async task and poll its status every 750 ms until it reports 100, passing
 * progress to an optional adapter. After the call, the id returned by the service is used locally:
 * goods receipt and picklist hand the result to CaptureDeleteOrSetIsSendedAfterSending, while the
 * other three either delete the capture or update it inside a DataCapture transaction. Shared
 * static state includes the per-module login users, SmartUtil's current capture, item and order,
 * and the form's sentItemsCount preference.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using    BaseMasterData.Shared.wsGoodsReceipt;
using    BaseMasterData.Shared.wsInventory;
using    BaseMasterData.Shared.wsPicking;
using    BaseMasterData.Shared.wsStandardInfo;



namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtilWsSOAP
    {
        /// <summary>
        /// Sends one goods receipt and awaits its polling with Task.Delay, so the calling thread is
        /// not blocked between status requests. Item images are not part of the payload. After the
        /// receipt is stored remotely, their local rows are re-keyed to the returned ids and then
        /// sent separately, either inline or on a background task.
        /// </summary>
        public static async Task WsSendGoodsReceipt(WsSendLocalGoodsReceipts action, CsGoodsReceipt capture, ProgressBarBindingAdapter adapter = null)
        {
            var type                = typeof(CsGoodsReceipt);
            var itemsType           = typeof(CsGoodsReceiptItem);
            var itemImageType       = typeof(CsGoodsReceiptItemImage);
            var orderType           = typeof(CsPurchaseOrder);
            var orderItemsType      = typeof(CsPurchaseOrderItem);
            // Used only as an argument to the post-send handler at the end of the method.
            var modulePath          = SmartUtil.RootDataDir + "/de.seldanix.goodsreceipt";

            var wsCapture = ConvertFromObjectToWebserviceObject<goodsReceipt>(capture, true, true);
            // Replaces the converted client with the goods-receipt login user's client, together
            // with its specified flag, so the value and its serialization flag always change
            // together; the same override is repeated for every item.
            if (action.SetClientToUserClient)
            {
                wsCapture.client            = GoodsReceiptLoginUser.client;
                wsCapture.clientSpecified   = GoodsReceiptLoginUser.clientSpecified;
            }

            // Fills in the acquiring user only when conversion left the field empty, so a value
            // already on the capture wins; with no logged-in user the field stays empty.
            if(string.IsNullOrEmpty(wsCapture.acquisitionUserId) && CurrentLoginUser != null)
            {
                wsCapture.acquisitionUserId = CurrentLoginUser.id;
            }

            // Slot i of this array always holds the conversion of capture.Items[i]. The image
            // re-keying after the call relies on that index pairing, reading it back from the
            // returned object.
            wsCapture.items = new goodsReceiptItem[capture.Items.Count];

            if (!string.IsNullOrEmpty(capture.OrderWsId))
            {
                wsCapture.purchaseOrderId = capture.OrderWsId;
            }

            // A null order number becomes "", which still counts as empty in the item check below.
            // Items then keep their own orderNumber or end up with "" as well.
            if(wsCapture.orderNo == null)
            {
                wsCapture.orderNo = "";
            }

            // int.Parse throws on a non-numeric WsId before anything is sent. When WsId is empty,
            // idSpecified stays false and no header id is serialized.
            if (!string.IsNullOrEmpty(capture.WsId))
            {
                wsCapture.id        = int.Parse(capture.WsId);
                wsCapture.idSpecified = true;
            }
          

            for (int i = 0; i < capture.Items.Count; i++)
            {
                var captureItem = capture.Items[i];
                var wsItem      = ConvertFromObjectToWebserviceObject<goodsReceiptItem>(captureItem, true, true);
                // Deleted items stay in the array with isDeleted set and specified, because the
                // loop does not skip them.
                wsItem.isDeleted = captureItem.IsDeleted;
                wsItem.isDeletedSpecified = true;

                // Unlike the header, the item id goes through TryParse, so a non-numeric item WsId
                // is skipped and the item is sent without an id.
                if (!string.IsNullOrEmpty(captureItem.WsId) && int.TryParse(captureItem.WsId,out int wsItemId))    
                {
                    wsItem.id = wsItemId;
                    wsItem.idSpecified = true;
                }
               

                if (action.SetClientToUserClient)
                {
                    wsItem.client           = GoodsReceiptLoginUser.client;
                    wsItem.clientSpecified  = GoodsReceiptLoginUser.clientSpecified;
                }

                if (!string.IsNullOrEmpty(captureItem.OrderWsId))
                {
                    wsItem.purchaseOrderId  = captureItem.OrderWsId;
                }

                if (!string.IsNullOrEmpty(captureItem.OrderItemWsId))
                {
                    wsItem.purchaseOrderItemId  = captureItem.OrderItemWsId;
                }

                // The pattern matches only a non-null OrderId, so null or 0 leaves
                // existingContainer unset and unspecified.
                if(captureItem.OrderId is { } purchaseOrderId && purchaseOrderId > 0)
                {
                    wsItem.existingContainer = true;
                    wsItem.existingContainerSpecified = true;
                }

                // Inherits the header's order number when the item has none. For example, header
                // "PO-7" with item null gives "PO-7", while an item already holding "PO-9" keeps
                // it.
                if(string.IsNullOrEmpty(wsItem.orderNumber) && !string.IsNullOrEmpty(wsCapture.orderNo))
                {
                    wsItem.orderNumber = wsCapture.orderNo;
                }

                if (wsItem.orderNumber == null)
                {
                    wsItem.orderNumber = "";

                }

                // The product is sent as a reference object carrying only its id.
                if (!string.IsNullOrEmpty(captureItem.ProductWsId))
                {
                    wsItem.product      = new BaseMasterData.Shared.wsGoodsReceipt.product
                                          {
                                              id = captureItem.ProductWsId
                                          };
                }

                // A storage location type id is nested only inside a storage location, so a type
                // id without a location id is not sent.
                if (!string.IsNullOrEmpty(captureItem.StorageLocationId))
                {
                    wsItem.storageLocation = new BaseMasterData.Shared.wsGoodsReceipt.storageLocation
                                             {
                                                 id = captureItem.StorageLocationId
                                             };

                    if (!string.IsNullOrEmpty(captureItem.StorageLocationTypeId))
                    {
                        wsItem.storageLocation.storageLocationType = new BaseMasterData.Shared.wsGoodsReceipt.storageLocationType
                                                                     {
                                                                         id = captureItem.StorageLocationTypeId
                                                                     };
                    }
                }

                wsCapture.items[i] = wsItem;
            }

            var logIdStr     = "Local ID = " + capture.Id;
            if (!string.IsNullOrEmpty(capture.OrderWsId))
            {
                logIdStr += ", OrderWsId = " + capture.OrderWsId;
            }
            var logAsyncTag = action.SendCapturesAsync ? " async" : "";

            LogUtil.WriteInfoToLog("Starting setGoodsReceipt" + logAsyncTag + " (" + logIdStr + ")");

            if(action.SendCapturesAsync)
            {
                // The begin call returns a task handle; requestAsyncTaskStatus refreshes the same
                // handle through ref on each pass.
                var task = GetWsGoodsReceipt(false).setGoodsReceiptAsyncBegin(GoodsReceiptLoginUser, wsCapture, null);

                do
                {
                    GetWsGoodsReceipt(false).requestAsyncTaskStatus(GoodsReceiptLoginUser ,ref task);

                    // No progress is reported while status is 50. Here the adapter receives the
                    // raw status as its progress value, whereas the inventory and picklist senders
                    // pass progressPercent.
                    if (task.status != 50)
                    {
                        adapter?.InvokeProgressChangedEvent(task.status,1);
                        adapter?.InvokeStatusChangedEvent(task.message);
                    }

                    await Task.Delay(750);
                } while (task.status != 100);

                // The end call returns the stored receipt and replaces wsCapture, so the ids used
                // below come from the server's response.
                wsCapture = GetWsGoodsReceipt(false).setGoodsReceiptAsyncEnd(GoodsReceiptLoginUser,wsCapture, new BaseMasterData.Shared.wsGoodsReceipt.requestParams { asyncTask = task });
            }
            else
            {
                wsCapture = GetWsGoodsReceipt(false).setGoodsReceipt(GoodsReceiptLoginUser, wsCapture, null);
            }


            LogUtil.WriteInfoToLog("Finished setGoodsReceipt" + logAsyncTag + " (WebService ID = " + wsCapture.id + ")");

            // When the image table does not exist, both the re-keying and the image sending are
            // skipped.
            if (DataAccess.TableExists(itemImageType))
            {

                for (var i = 0; i < capture.Items.Count; i++)
                {

                    var captureItem = capture.Items[i];
                    var wsItem = wsCapture.items[i];

                    // Links every image row of a local item to the remote ids. For example, local
                    // item 12 returned as item 345 of receipt 67 sets itemWsId '345' and
                    // captureWsId '67' on rows with itemId 12. This requires the returned items to
                    // keep the local order and count.
                    DataAccess.SendSqlWithoutResult(itemImageType, string.Format("UPDATE {0} SET itemWsId = '{1}', captureWsId = '{2}' WHERE itemId = {3}", itemImageType.Name, wsItem.id, wsCapture.id, captureItem.Id));

                }

                // Any earlier image task is stopped before GoodsReceiptImagesTask and its
                // cancellation source are overwritten.
                await StopGoodsReceiptImagesTask();


                if (action.SendImagesAsync)
                {
                    GoodsReceiptImagesTaskCancellation = new CancellationTokenSource();

                    // The token is passed only to StartNew, so cancelling it can prevent the task
                    // from starting but is not handed to the send itself. Exceptions are logged
                    // inside the task rather than rethrown.
                    GoodsReceiptImagesTask = Task.Factory.StartNew(() =>
                     {
                        try {
                            WsSendAllGoodsReceiptItemImages(null);
                        }
                        catch(Exception e) {
                            LogUtil.WriteErrorToLog(e);
                        }
                    }, GoodsReceiptImagesTaskCancellation.Token);
                }
                else
                {
                    // In the synchronous path, an exception from the image send propagates to the
                    // caller, and the post-send handler below does not run.
                    WsSendAllGoodsReceiptItemImages(null);
                }

            }

            // Receives both the local capture and the server's returned object, so the handler can
            // write back the remote ids.
            CaptureDeleteOrSetIsSendedAfterSending(type, itemsType, orderType, orderItemsType, capture, action, modulePath, wsCapture, null);
        }

        /// <summary>
        /// Sends one goods return synchronously through the goods-receipt service and login user,
        /// with no async-task option and no progress reporting. Afterwards it either deletes the
        /// local capture or records the returned id and sent flags in a transaction, then adds the
        /// item count to the form's sent counter.
        /// </summary>
        public static void WsSendGoodsReturn(WsSendLocalGoodsReturns action, CsGoodsReturn capture)
        {
            var type         = typeof(CsGoodsReturn);
            var itemsType    = typeof(CsGoodsReturnItem);
            var orderType    = typeof(CsGoodsReturnOrder);
            var orderItemType= typeof(CsGoodsReturnOrderItem);

            // The third conversion argument follows !DeleteCaptureAfterSending here, while the
            // goods receipt and recount senders always pass true.
            var wsCapture = ConvertFromObjectToWebserviceObject<goodsReturn>(capture, true, !action.DeleteCaptureAfterSending);
            if (action.SetClientToUserClient)
            {
                wsCapture.client            = GoodsReceiptLoginUser.client;
                wsCapture.clientSpecified   = GoodsReceiptLoginUser.clientSpecified;
            }

            if(string.IsNullOrEmpty(wsCapture.acquisitionUserId) && CurrentLoginUser != null)
            {
                wsCapture.acquisitionUserId = CurrentLoginUser.id;
            }

            wsCapture.items = new goodsReturnItem[capture.Items.Count];

            if (!string.IsNullOrEmpty(capture.OrderWsId))
            {
                wsCapture.goodsReturnOrderId = capture.OrderWsId;
            }

            for (int i = 0; i < capture.Items.Count; i++)
            {
                var captureItem = capture.Items[i];
                var wsItem = ConvertFromObjectToWebserviceObject<goodsReturnItem>(captureItem ,true, !action.DeleteCaptureAfterSending);

                if (action.SetClientToUserClient)
                {
                    wsItem.client           = GoodsReceiptLoginUser.client;
                    wsItem.clientSpecified  = GoodsReceiptLoginUser.clientSpecified;
                }

                // The goods return has no header order number to inherit, so a missing item
                // orderNumber simply becomes "".
                if (wsItem.orderNumber == null)
                {
                    wsItem.orderNumber       = "";
                }

                if (!string.IsNullOrEmpty(captureItem.OrderWsId))
                {
                    wsItem.goodsReturnOrderId = captureItem.OrderWsId;
                }

                if (!string.IsNullOrEmpty(captureItem.OrderItemWsId))
                {
                    wsItem.goodsReturnOrderItemId = captureItem.OrderItemWsId;
                }

                if (!string.IsNullOrEmpty(captureItem.ProductWsId))
                {
                    wsItem.product = new BaseMasterData.Shared.wsGoodsReceipt.product { id = captureItem.ProductWsId };
                }

                wsCapture.items[i] = wsItem;
            }

            var logIdStr     = "Local ID = " + capture.Id;
            if (!string.IsNullOrEmpty(capture.OrderWsId))
            {
                logIdStr += ", OrderWsId = " + capture.OrderWsId;
            }

            LogUtil.WriteInfoToLog("Starting setGoodsReturn (" + logIdStr + ")");
            // The service returns the stored return and replaces wsCapture; only its id is used
            // afterwards.
            wsCapture = GetWsGoodsReceipt(false).setGoodsReturn(GoodsReceiptLoginUser, wsCapture);
            LogUtil.WriteInfoToLog(string.Format("Finished setGoodsReturn (WebService ID = {0})", wsCapture.id));

            // The delete helper is told whether to delete the order too. If the order is kept, it
            // is marked as sent instead.
            if (action.DeleteCaptureAfterSending)
            {
                SmartUtilWs.DeleteAllForCaptureAndResetCurrentCapture(type, itemsType, orderType, orderItemType, capture, action.DeleteOrderAfterSending);
                if (!action.DeleteOrderAfterSending)
                {
                    SetOrderIsSendedAfterSending(action, capture, orderType, orderItemType);
                }
            }
            else
            {
                // Opens a transaction only when none is active, so this method can run inside a
                // caller's transaction without committing or rolling back on its behalf.
                var isInTransaction     = DataAccess.IsInTransaction(EDatabase.DataCapture);

                if (!isInTransaction)
                {
                    DataAccess.BeginTransaction(EDatabase.DataCapture);
                }

                try
                {
                    // Records the remote id and clears the transaction id once the service has
                    // accepted the capture.
                    capture.WsId = wsCapture.id.ToString();
                    capture.TransactionId = null;

                    if(action.SetCaptureIsSendedAfterSending)
                    {
                        capture.IsSended = true;
                    }

                    DataAccess.Update(capture);

                    // The shared current capture is replaced with the instance just saved, so code
                    // holding SmartUtil.CurrentCapture sees the new WsId and sent flag.
                    if(SmartUtil.CurrentCapture != null && SmartUtil.CurrentCapture.Id == capture.Id)
                    {
                        SmartUtil.CurrentCapture    = capture;
                    }

                    foreach (CsGoodsReturnItem item in capture.Items)
                    {
                        // Each item gets its own DateTime.Now, so items saved in one pass may
                        // differ slightly in SendedTime.
                        if(action.SetItemsIsSendedAfterSending)
                        {
                            item.IsSended       = true;
                            item.SendedTime     = DateTime.Now;
                        }

                        DataAccess.Update(item);

                        if(SmartUtil.CurrentItem != null && SmartUtil.CurrentItem.Id == item.Id)
                        {
                            SmartUtil.CurrentItem    = item;
                        }
                    }
                    // Marking the order runs inside the same transaction, so a failure there also
                    // rolls back the capture and item updates.
                    SetOrderIsSendedAfterSending(action, capture, orderType, orderItemType);
                }
                catch (Exception)
                {
                    // Rolls back only a transaction this method began; the rethrow leaves an outer
                    // transaction to its owner.
                    if (!isInTransaction)
                    {
                        DataAccess.RollbackTransaction(EDatabase.DataCapture);
                    }

                    throw;
                }

                // The commit is reached only when no exception occurred and only for a transaction
                // started here.
                if (!isInTransaction)
                {
                    DataAccess.CommitTransaction(EDatabase.DataCapture);
                }
            }

            // Runs after either branch and counts every item, deleted ones included. For example,
            // a stored count of 5 plus a 3-item return gives 8. CurrentSmartForm must be set.
            SmartUtil.CurrentSmartForm.SetPrefValue("sentItemsCount", SmartUtil.CurrentSmartForm.GetPrefValue<int>("sentItemsCount", 0) + capture.Items.Count);
        }

        /// <summary>
        /// Sends one inventory through the inventory service and login user. Its async path polls
        /// with Thread.Sleep, so the calling thread is blocked for the whole wait. On the update
        /// path it also marks the linked order, and optionally its items, as sent with direct SQL.
        /// </summary>
        public static void WsSendInventory(WsSendLocalInventories action, CsInventory capture, ProgressBarBindingAdapter adapter = null)
        {
            var type            = typeof(CsInventory);
            var itemsType       = typeof(CsInventoryItem);
            var orderType       = typeof(CsInventoryOrder);
            var orderItemsType  = typeof(CsInventoryOrderItem);

            var modulePath          = SmartUtil.RootDataDir + "/de.seldanix.inventory";
            // Passed empty to the delete helper.
            var filePaths           = new List<string>();

            var wsCapture = ConvertFromObjectToWebserviceObject<inventory>(capture, true, !action.DeleteCaptureAfterSending);
            if (action.SetClientToUserClient)
            {
                wsCapture.client            = InventoryLoginUser.client;
                wsCapture.clientSpecified   = InventoryLoginUser.clientSpecified;
            }

            wsCapture.items = new inventoryItem[capture.Items.Count];

            if (!string.IsNullOrEmpty(capture.OrderWsId))
            {
                wsCapture.inventoryOrderId = capture.OrderWsId;
            }

            if (!string.IsNullOrEmpty(capture.InventoryInstanceWsId))
            {
                wsCapture.inventoryInstance = new BaseMasterData.Shared.wsInventory.inventoryInstance()
                {
                    id = capture.InventoryInstanceWsId,
                };

            }

            // The recount link is sent only for a positive integer id; "0", negative or
            // non-numeric values leave it unspecified.
            if (!string.IsNullOrEmpty(capture.InventoryRecountWsId) && int.TryParse(capture.InventoryRecountWsId, out int recountWsId) && recountWsId > 0)
            {
                wsCapture.inventoryRecountId = recountWsId;
                wsCapture.inventoryRecountIdSpecified = true;
            }

            for (var i = 0; i < capture.Items.Count; i++)
            {
                var captureItem = capture.Items[i];
                var wsItem = ConvertFromObjectToWebserviceObject<inventoryItem>(captureItem, true, !action.DeleteCaptureAfterSending);

                if (action.SetClientToUserClient)
                {
                    wsItem.client           = InventoryLoginUser.client;
                    wsItem.clientSpecified  = InventoryLoginUser.clientSpecified;
                }

                if(!string.IsNullOrEmpty(captureItem.ProductWsId))
                {
                    // The inventory item takes the product as a plain id string rather than a
                    // product object.
                    wsItem.productId = captureItem.ProductWsId;
                }

                if (!string.IsNullOrEmpty(captureItem.OrderWsId))
                {
                    wsItem.inventoryOrderId = captureItem.OrderWsId;
                }

                if (!string.IsNullOrEmpty(captureItem.OrderItemWsId))
                {
                    wsItem.inventoryOrderItemId = captureItem.OrderItemWsId;
                }

                if (!string.IsNullOrEmpty(captureItem.StorageLocationWsId))
                {

                    wsItem.storageLocation = new BaseMasterData.Shared.wsInventory.storageLocation()
                    {
                        id = captureItem.StorageLocationWsId,
                    };

                }


                wsCapture.items[i] = wsItem;
            }

            var logIdStr     = "Local ID = " + capture.Id;
            if (!string.IsNullOrEmpty(capture.OrderWsId))
            {
                logIdStr += ", OrderWsId = " + capture.OrderWsId;
            }

            var logAsyncTag = action.SendCapturesAsync ? " async" : "";

            LogUtil.WriteInfoToLog("Starting setInventory" + logAsyncTag + " (" + logIdStr + ")");

            if (action.SendCapturesAsync)
            {
                var task = GetWsInventory(false).setInventoryAsyncBegin(InventoryLoginUser, wsCapture, null);
            
                do
                {
                    GetWsInventory(false).requestAsyncTaskStatus(InventoryLoginUser ,ref task);
                    // Status 50 is skipped here too. This sender posts the message before the
                    // progress, and it uses progressPercent rather than status.
                    if (task.status != 50)
                    {
                        adapter?.InvokeStatusChangedEvent(task.message);
                        adapter?.InvokeProgressChangedEvent(task.progressPercent, 1);
                    }

                    Thread.Sleep(750);
                } while (task.status != 100);

                // The end call fills wsCapture through ref instead of returning it, so the id
                // logged below comes from the server.
                GetWsInventory(false).setInventoryAsyncEnd(InventoryLoginUser,ref wsCapture, new BaseMasterData.Shared.wsInventory.requestParams { asyncTask = task });
            }
            else
            {
                GetWsInventory(false).setInventory(InventoryLoginUser, ref wsCapture, null);
            }
            

            LogUtil.WriteInfoToLog("Finished setInventory" + logAsyncTag + " (WebService ID = " + wsCapture.id + ")");

            if (action.DeleteCaptureAfterSending)
            {
                // Unlike the goods return, this branch never marks the order as sent when the
                // order is kept.
                SmartUtilWs.DeleteAllForCaptureAndResetCurrentCapture(type, itemsType, orderType, orderItemsType, capture, action.DeleteOrderAfterSending, modulePath, filePaths);
            }
            else
            {
                var isInTransaction     = DataAccess.IsInTransaction(EDatabase.DataCapture);

                if (!isInTransaction)
                {
                    DataAccess.BeginTransaction(EDatabase.DataCapture);
                }

                try
                {
                    capture.WsId = wsCapture.id.ToString();
                    capture.TransactionId = null;

                    if(action.SetCaptureIsSendedAfterSending)
                    {
                        capture.IsSended = true;
                    }

                    DataAccess.Update(capture);

                    if(SmartUtil.CurrentCapture != null && SmartUtil.CurrentCapture.Id == capture.Id)
                    {
                        SmartUtil.CurrentCapture    = capture;
                    }

                    foreach (CsInventoryItem item in capture.Items)
                    {
                        if(action.SetItemsIsSendedAfterSending)
                        {
                            item.IsSended       = true;
                            item.SendedTime     = DateTime.Now;
                        }

                        DataAccess.Update(item);

                        if(SmartUtil.CurrentItem != null && SmartUtil.CurrentItem.Id == item.Id)
                        {
                            SmartUtil.CurrentItem    = item;
                        }
                    }

                    // Runs only when the flag is set and the capture has a positive OrderId. It
                    // updates the order row and, optionally, every item row of that order, then
                    // mirrors the flag on the shared in-memory objects so no reload is needed.
                    if(action.SetOrderIsSendedAfterSending && capture.OrderId > 0)
                    {
                        DataAccess.SendSqlWithoutResult(orderType, "UPDATE " + orderType.Name + " SET isSended = 1 WHERE id = "   + capture.OrderId);

                        if(SmartUtil.CurrentOrder != null && SmartUtil.CurrentOrder.Id == capture.OrderId)
                        {
                            SmartUtil.CurrentOrder.IsSended = true;
                        }

                        if(action.SetOrderItemsIsSendedAfterSending)
                        {
                            DataAccess.SendSqlWithoutResult(orderItemsType, "UPDATE " + orderItemsType.Name + " SET isSended = 1 WHERE orderId = " + capture.OrderId);

                            // The current order item is matched by its OrderId, so whichever item
                            // of this order is current gets the flag.
                            if(SmartUtil.CurrentOrderItem != null && SmartUtil.CurrentOrderItem.OrderId == capture.OrderId)
                            {
                                SmartUtil.CurrentOrderItem.IsSended = true;
                            }
                        }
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

            SmartUtil.CurrentSmartForm.SetPrefValue("sentItemsCount", SmartUtil.CurrentSmartForm.GetPrefValue<int>("sentItemsCount", 0) + capture.Items.Count);
        }

        /// <summary>
        /// Sends one inventory recount synchronously through the inventory service, with no
        /// async-task option or progress adapter. On the update path it saves the capture and items
        /// but does not touch the order tables.
        /// </summary>
        public static void WsSendInventoryRecount(WsSendLocalInventoryRecounts action, CsInventoryRecount capture)
        {
            var type            = typeof(CsInventoryRecount);
            var itemsType       = typeof(CsInventoryRecountItem);
            var orderType       = typeof(CsInventoryRecountOrder);
            var orderItemsType  = typeof(CsInventoryRecountOrderItem);

            var modulePath          = SmartUtil.RootDataDir + "/de.seldanix.inventory";
            var filePaths           = new List<string>();

            var wsCapture = ConvertFromObjectToWebserviceObject<inventoryRecount>(capture, true, true);
            if (action.SetClientToUserClient)
            {
                wsCapture.client            = InventoryLoginUser.client;
                wsCapture.clientSpecified   = InventoryLoginUser.clientSpecified;
            }

            wsCapture.items = new inventoryRecountItem[capture.Items.Count];

            if (!string.IsNullOrEmpty(capture.OrderWsId))
            {
                wsCapture.inventoryRecountOrderId = capture.OrderWsId;
            }

            if (!string.IsNullOrEmpty(capture.InventoryInstanceWsId))
            {
                wsCapture.inventoryInstance = new BaseMasterData.Shared.wsInventory.inventoryInstance()
                {
                    id = capture.InventoryInstanceWsId,
                };
            }

            // Links the recount to its inventory only when the stored id parses to a positive
            // integer.
            if(!string.IsNullOrEmpty(capture.InventoryWsId) && int.TryParse(capture.InventoryWsId, out int wsInventoryId) && wsInventoryId > 0)
            {
                wsCapture.inventoryId = wsInventoryId;
                wsCapture.inventoryIdSpecified = true;
            }

            // Beyond conversion, items receive only the client override; no product, order or
            // storage-location ids are added here.
            for (var i = 0; i < capture.Items.Count; i++)
            {
                var captureItem = capture.Items[i];
                var wsItem = ConvertFromObjectToWebserviceObject<inventoryRecountItem>(captureItem, true, true);

                if (action.SetClientToUserClient)
                {
                    wsItem.client           = InventoryLoginUser.client;
                    wsItem.clientSpecified  = InventoryLoginUser.clientSpecified;
                }

                wsCapture.items[i] = wsItem;
            }

            var logIdStr     = "Local ID = " + capture.Id;
            if (!string.IsNullOrEmpty(capture.OrderWsId))
            {
                logIdStr += ", OrderWsId = " + capture.OrderWsId;
            }

            LogUtil.WriteInfoToLog("Starting setInventoryRecount (" + logIdStr + ")");
            // The service updates wsCapture through ref, so the id written back below is the
            // remote one.
            GetWsInventory(false).setInventoryRecount(InventoryLoginUser, ref wsCapture);
            LogUtil.WriteInfoToLog("Finished setInventoryRecount (WebService ID = " + wsCapture.id + ")");

            if (action.DeleteCaptureAfterSending)
            {
                SmartUtilWs.DeleteAllForCaptureAndResetCurrentCapture(type, itemsType, orderType, orderItemsType, capture, action.DeleteOrderAfterSending, modulePath, filePaths);
            }
            else
            {
                var isInTransaction     = DataAccess.IsInTransaction(EDatabase.DataCapture);

                if (!isInTransaction)
                {
                    DataAccess.BeginTransaction(EDatabase.DataCapture);
                }

                try
                {
                    capture.WsId = wsCapture.id.ToString();
                    capture.TransactionId = null;

                    if(action.SetCaptureIsSendedAfterSending)
                    {
                        capture.IsSended = true;
                    }

                    DataAccess.Update(capture);

                    if(SmartUtil.CurrentCapture != null && SmartUtil.CurrentCapture.Id == capture.Id)
                    {
                        SmartUtil.CurrentCapture    = capture;
                    }

                    foreach (CsInventoryRecountItem item in capture.Items)
                    {
                        if(action.SetItemsIsSendedAfterSending)
                        {
                            item.IsSended       = true;
                            item.SendedTime     = DateTime.Now;
                        }

                        DataAccess.Update(item);

                        if(SmartUtil.CurrentItem != null && SmartUtil.CurrentItem.Id == item.Id)
                        {
                            SmartUtil.CurrentItem    = item;
                        }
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

            // Same sent-item counter as the other senders, increased after either branch.
            SmartUtil.CurrentSmartForm.SetPrefValue("sentItemsCount", SmartUtil.CurrentSmartForm.GetPrefValue<int>("sentItemsCount", 0) + capture.Items.Count);
        }

        /// <summary>
        /// Sends one picklist through the picking service and login user. Its async polling blocks
        /// the calling thread with Thread.Sleep. Post-send handling is shared with the goods
        /// receipt through CaptureDeleteOrSetIsSendedAfterSending.
        /// </summary>
        public static void WsSendPicklist(WsSendLocalPicklists action, CsPicklist capture, ProgressBarBindingAdapter adapter = null)
        {
            var type            = typeof(CsPicklist);
            var itemsType       = typeof(CsPicklistItem);
            var orderType       = typeof(CsPicklistOrder);
            var orderItemType   = typeof(CsPicklistOrderItem);

            var modulePath          = SmartUtil.RootDataDir + "/de.seldanix.picking";

            var wsCapture = ConvertFromObjectToWebserviceObject<picklist>(capture, true, !action.DeleteCaptureAfterSending);
            if (action.SetClientToUserClient)
            {
                wsCapture.client            = PickingLoginUser.client;
                wsCapture.clientSpecified   = PickingLoginUser.clientSpecified;
            }

            wsCapture.items = new picklistItem[capture.Items.Count];

            if (!string.IsNullOrEmpty(capture.OrderWsId))
            {
                wsCapture.picklistOrderId = capture.OrderWsId;
            }

            // A shipment is attached only when its id parses as an integer; otherwise the shipment
            // field is left as converted.
            if (!string.IsNullOrEmpty(capture.ShipmentWsId) && int.TryParse(capture.ShipmentWsId, out int shipmentWsId))
            {
                wsCapture.shipment = new BaseMasterData.Shared.wsPicking.shipment() { id = shipmentWsId, idSpecified = true };
            }

            if (!string.IsNullOrEmpty(capture.FreightCarrierWsId))
            {
                wsCapture.freightCarrierId = capture.FreightCarrierWsId;
            }

            // The signature is copied only when present, so a null local value does not overwrite
            // whatever conversion produced.
            if (capture.CustomerSign != null)
            {
                wsCapture.customerSign = capture.CustomerSign;
            }

            // int.Parse throws on a non-numeric WsId, while item ids below use TryParse and are
            // skipped when they do not parse.
            if (!string.IsNullOrEmpty(capture.WsId))
            {
                wsCapture.id        = int.Parse(capture.WsId);
                wsCapture.idSpecified = true;
            }

            if (!string.IsNullOrEmpty(capture.CustomerWsId))
            {
                wsCapture.customerId = capture.CustomerWsId;
            }

            for (var i = 0; i < capture.Items.Count; i++)
            {
                var captureItem = capture.Items[i];
                var wsItem = ConvertFromObjectToWebserviceObject<picklistItem>(captureItem, true, !action.DeleteCaptureAfterSending);

                if (!string.IsNullOrEmpty(captureItem.WsId) && int.TryParse(captureItem.WsId,out int wsItemId))
                {
                    wsItem.id = wsItemId;
                    wsItem.idSpecified = true;
                }


                if (!string.IsNullOrEmpty(captureItem.OrderWsId))
                {
                    wsItem.picklistOrderId = captureItem.OrderWsId;
                }

                if (!string.IsNullOrEmpty(captureItem.OrderItemWsId))
                {
                    wsItem.picklistOrderItemId = captureItem.OrderItemWsId;
                }

                if (action.SetClientToUserClient)
                {
                    wsItem.client           = PickingLoginUser.client;
                    wsItem.clientSpecified  = PickingLoginUser.clientSpecified;
                }

                if (!string.IsNullOrEmpty(captureItem.ProductWsId))
                {
                    wsItem.product = new BaseMasterData.Shared.wsPicking.product
                                     {
                                         id = captureItem.ProductWsId
                                     };
                }

                // Items inherit the header's picklist order number only when they have none.
                // Unlike the goods receipt, there is no "" fallback, so the value stays null when
                // both are empty.
                if(string.IsNullOrEmpty(wsItem.picklistOrderNo) && !string.IsNullOrEmpty(wsCapture.picklistOrderNo))
                {
                    wsItem.picklistOrderNo = wsCapture.picklistOrderNo;
                }

                if (!string.IsNullOrEmpty(captureItem.StorageLocationId))
                {
                    wsItem.storageLocation = new BaseMasterData.Shared.wsPicking.storageLocation
                                             {
                                                 id = captureItem.StorageLocationId
                                             };
                }

                wsCapture.items[i] = wsItem;
            }

            var logIdStr     = "Local ID = " + capture.Id;
            if (!string.IsNullOrEmpty(capture.OrderWsId))
            {
                logIdStr += ", OrderWsId = " + capture.OrderWsId;
            }
            var logAsyncTag = action.SendCapturesAsync ? " async" : "";

            LogUtil.WriteInfoToLog("Starting setPicklist" + logAsyncTag + " (" + logIdStr + ")");

            if(action.SendCapturesAsync)
            {
                var task = GetWsPicking(false).setPicklistAsyncBegin(PickingLoginUser, wsCapture, null);

                do
                {
                    GetWsPicking(false).requestAsyncTaskStatus(PickingLoginUser, ref task);
                    if (task.status != 50)
                    {
                        // Progress comes from progressPercent; status 50 is not reported.
                        adapter?.InvokeProgressChangedEvent(task.progressPercent,1);
                        adapter?.InvokeStatusChangedEvent(task.message);
                    }

                    Thread.Sleep(750);
                } while (task.status != 100);

                // The end call returns the stored picklist, whose id is logged and then passed to
                // the post-send handler.
                wsCapture = GetWsPicking(false).setPicklistAsyncEnd(PickingLoginUser, wsCapture, new BaseMasterData.Shared.wsPicking.requestParams { asyncTask = task });
            }
            else
            {
                wsCapture = GetWsPicking(false).setPicklist(PickingLoginUser, wsCapture, null);
            }

            LogUtil.WriteInfoToLog("Finished setPicklist" + logAsyncTag + " (WebService ID = " + wsCapture.id + ")");

            CaptureDeleteOrSetIsSendedAfterSending(type, itemsType, orderType, orderItemType, capture, action, modulePath, wsCapture, null);
        }
    }
}
