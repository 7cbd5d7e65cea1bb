/*
 * Maps records received from the web service into the local SQLite tables and reconciles a whole
 * received list with the stored rows. SyncWsListWithLocalDB narrows the local rows by client and
 * removes rows the service flags as deleted or no longer returns. It then hands the rest to
 * ConvertListFromWsToDbSQLite, inside a transaction it opens only when none is active.
 * ConvertFromWsToDbSQLite handles one record: it matches a local row by WsId, resolves web-service
 * ids to local ids, recurses into referenced objects, inserts or updates, and then converts child
 * lists that need the saved Id.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Web.Services.Protocols;
using RestSharp;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using WsUpdate = BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtilWsREST
    {

        /// <summary>
        /// Returns the local Id of the stored record, or 0 when the type is not a used table or the
        /// record was dropped as deleted or processed. When syncWithLocal is false no existing row
        /// is looked up, so Id stays as received and an Id of 0 always leads to an insert.
        /// localItems, when given, replaces the per-item database query with an in-memory search.
        /// </summary>
        public static int ConvertFromWsToDbSQLite(SDataClass item, SDataClass parent, int parentIdLocal, bool syncWithLocal, List<SDataClass> localItems)
        {
            // Unknown table types are logged and skipped rather than thrown, so one unexpected
            // type does not abort a whole list sync.
            if (!SmartUtil.AllUsedDataTables.Contains(item.GetType()))
            {
                LogUtil.WriteErrorToLog("Ignored Exception: Die Tabelle " + item.GetType().Name + " fehlt!");
                return 0;
            }
                
            SDataClass existingItem = null;
            // The hash is computed from the received data before any local fields are changed
            // below, so it reflects only the service's values and can be compared with the hash
            // stored on the previous sync.
            var wsHash = SmartUtilWs.GetMd5(item, true);
            bool hashEquals = false;
            if (syncWithLocal)
            {
                existingItem = localItems != null
                    ? localItems.Find(x => x.WsId == item.WsId)
                    : DataAccess.Get(item.GetType(), $"wsId = '{EscapeSql(item.WsId)}'");
                // hashEquals is used only on the update path further down, where it skips writing
                // a row whose received content has not changed since it was last stored.
                hashEquals = existingItem?.Hash == wsHash;
            }

            // Orders and captures are always kept, even when flagged deleted or processed; every
            // other type is removed locally and never reinserted in that case.
            if (!(item is SDataClassOrder) && !(item is SDataClassCapture) && (item.GetMapped<bool?>(EMappingColumns.Deleted) == true || item.Processed == true))
            {
                if (existingItem != null)
                {
                    DataAccess.Delete(existingItem);
                }

                return 0;
            }
            
            if (existingItem != null)
            {
                // Copying the local primary key makes the later switch on item.Id choose Update
                // instead of Insert for a record that already exists.
                item.Id = existingItem.Id;
            }
            
            // The new hash is stored with the row so the next sync can detect an unchanged record.
            item.Hash = wsHash;


            switch (existingItem)
            {
                // Den Status nur bei einem neuen Element zurücksetzen und nicht bei einer Aktualisierung, da dann vorher der Status InProgress aktiv
                // war und dies wieder überschreiben würde!
                case null:
                    item.InProgress = false;
                    item.Processed = false;
                    break;
                // An existing shipment that another local shipment names as its predecessor is
                // marked in progress and processed. Any other existing record keeps the status
                // flags it arrived with, since no case matches it.
                case CsShipment _ when DataAccess.Exists(typeof(CsShipment), $"predecessorShipmentId = {existingItem.Id}"):
                    item.InProgress = true;
                    item.Processed = true;
                    break;
            }
            
            // Captures receive a fresh GUID below, so every received capture gets its own
            // transaction id instead of sharing one.
            item.TransactionId = null; // wird beim Erstellen des Orders/Captures neu gesetzt; null, da ansonsten andere Captures überschrieben/beeinflusst werden
            item.Set("modified", false);
            if (item.GetMapped(EMappingColumns.Deleted) == null)
                item.SetMapped(EMappingColumns.Deleted, false);
            item.Set("hasPictures", false);
            // Captures are the only records not marked as sent here.
            if (item is SDataClassCapture captureItemTrans)
            {
                captureItemTrans.TransactionId = Guid.NewGuid().ToString();
            }
            else
            {
                item.IsSended = true;
            }
            
            if (parent != null)
            {
                // The first matching case wins, so an order item is linked to its parent order
                // even if it also matches the capture item case.
                switch (item)
                {
                    case SDataClassOrderItem orderItem:
                        orderItem.OrderWsId = parent.WsId;
                        orderItem.OrderId = parentIdLocal;
                        break;
                    case SDataClassItem captureItem:
                        captureItem.CaptureWsId = parent.WsId;
                        captureItem.CaptureId = parentIdLocal;
                        break;
                }
            }
            
            // Picklist, Goodsreceipt, Stocktransfer, Transfer grundsätzlich an Capture justieren, bei OrderItems je nachdem, da sie entweder zu den Orders oder auch zu den Captures gehören können
            switch (item)
            {
                // For each header type the order's web-service id is copied into OrderWsId, and
                // the local order row is looked up to fill OrderId. The whole case is skipped when
                // the order table does not exist, and OrderId keeps its received value when no
                // matching order row is found.
                case CsPicklist picklist:
                    if (!DataAccess.TableExists(typeof(CsPicklistOrder))) break;
                    picklist.OrderWsId = picklist.PicklistOrderId;
                    var csPicklistOrder = DataAccess.Get<CsPicklistOrder>($"wsId = '{EscapeSql(picklist.PicklistOrderId)}'", null, "id");
                    if (csPicklistOrder != null)
                    {
                        picklist.OrderId = csPicklistOrder.Id;
                    }

                    break;
                case CsGoodsReceipt goodsReceipt:
                    if (!DataAccess.TableExists(typeof(CsPurchaseOrder))) break;
                    goodsReceipt.OrderWsId = goodsReceipt.PurchaseOrderId;
                    var purchaseOrder = DataAccess.Get<CsPurchaseOrder>($"wsId = '{EscapeSql(goodsReceipt.PurchaseOrderId)}'", null, "id");
                    if (purchaseOrder != null)
                    {
                        goodsReceipt.OrderId = purchaseOrder.Id;
                    }

                    break;
                case CsStockTransfer stockTransfer:
                    if (!DataAccess.TableExists(typeof(CsStockTransferOrder))) break;
                    stockTransfer.OrderWsId = stockTransfer.StocktransferOrderId;
                    var stockTransferOrder = DataAccess.Get<CsStockTransferOrder>($"wsId = '{EscapeSql(stockTransfer.StocktransferOrderId)}'", null, "id");
                    if (stockTransferOrder != null)
                    {
                        stockTransfer.OrderId = stockTransferOrder.Id;
                    }

                    break;
                case CsTransfer transfer:
                    // StockTransfer
                    if (DataAccess.TableExists(typeof(CsTransferOrder)))
                    {
                        transfer.OrderWsId = transfer.TransferOrderWsId;
                        var csTransferOrder = DataAccess.Get<CsTransferOrder>($"wsId = '{EscapeSql(transfer.TransferOrderWsId)}'", null, "id");
                        if (csTransferOrder != null)
                        {
                            transfer.OrderId = csTransferOrder.Id;    
                        }                        
                    }

                    break;
            }

            // Item types resolve up to three links the same way: the order, the order line
            // (OrderItemId) and the local header row as CaptureId. Each link is left unchanged
            // when its target row is missing.
            var item2 = item;
            switch (item2)
            {
                case CsPicklistItem picklistItem:
                    picklistItem.OrderWsId = picklistItem.PicklistOrderId;
                    var csPicklistOrder = DataAccess.Get<CsPicklistOrder>($"wsId = '{EscapeSql(picklistItem.PicklistOrderId)}'", null, "id");
                    if (csPicklistOrder != null)
                    {
                        picklistItem.OrderId = csPicklistOrder.Id;
                    }
                    picklistItem.OrderItemWsId = picklistItem.PicklistOrderItemId;
                    var csPicklistOrderItem = DataAccess.Get<CsPicklistOrderItem>($"wsId = '{EscapeSql(picklistItem.PicklistOrderItemId)}'", null, "id");
                    if (csPicklistOrderItem != null)
                    {
                        picklistItem.OrderItemId = csPicklistOrderItem.Id;
                    }

                    // The header is only looked up for a positive id; a null or zero PicklistId
                    // leaves CaptureId as it was.
                    if (picklistItem.PicklistId is > 0)
                    {
                        var csPicklist = DataAccess.Get<CsPicklist>($"wsId = '{picklistItem.PicklistId}'", null, "id");
                        if (csPicklist != null)
                            picklistItem.CaptureId = csPicklist.Id;
                    }
                    break;
                case CsGoodsReceiptItem goodsReceiptItem:
                    goodsReceiptItem.OrderWsId = goodsReceiptItem.PurchaseOrderId;
                    var purchaseOrder = DataAccess.Get<CsPurchaseOrder>($"wsId = '{EscapeSql(goodsReceiptItem.PurchaseOrderId)}'", null, "id");
                    if (purchaseOrder != null)
                    {
                        goodsReceiptItem.OrderId = purchaseOrder.Id;
                    }

                    goodsReceiptItem.OrderItemWsId = goodsReceiptItem.PurchaseOrderItemId;
                    var purchaseOrderItem =
                        DataAccess.Get<CsPurchaseOrderItem>($"wsId = '{EscapeSql(goodsReceiptItem.PurchaseOrderItemId)}'", null, "id");
                    if (purchaseOrderItem != null)
                    {
                        goodsReceiptItem.OrderItemId = purchaseOrderItem.Id;
                    }
                    if (goodsReceiptItem.GoodsReceiptWsId is > 0)
                    {
                        var goodsReceipt =
                            DataAccess.Get<CsGoodsReceipt>($"wsId = '{goodsReceiptItem.GoodsReceiptWsId}'", null, "id");
                        if (goodsReceipt != null)
                            goodsReceiptItem.CaptureId = goodsReceipt.Id;
                    }
                    break;
                case CsStockTransferItem stockTransferItem:
                    // Stock transfer items require their parent to be a CsStockTransfer, because
                    // the order id is read from it and the cast throws for any other type.
                    var stockTransfer = (CsStockTransfer)parent;
                    stockTransferItem.OrderWsId = stockTransfer.StocktransferOrderId;
                    var stockTransferOrder =
                        DataAccess.Get<CsStockTransferOrder>($"wsId = '{EscapeSql(stockTransfer.StocktransferOrderId)}'", null,"id");
                    if (stockTransferOrder != null)
                    {
                        stockTransferItem.OrderId = stockTransferOrder.Id;
                    }
                    stockTransferItem.OrderItemWsId = stockTransferItem.StockTransferOrderItemId;
                    var stockTransferOrderItem = DataAccess.Get<CsStockTransferOrderItem>($"wsId = '{EscapeSql(stockTransferItem.StockTransferOrderItemId)}'", null,"id");
                    if (stockTransferOrderItem != null)
                    {
                        stockTransferItem.OrderItemId = stockTransferOrderItem.Id;
                    }

                    // The header is looked up by WsId rather than taken from parent.Id, so
                    // CaptureId is the stored header row's Id.
                    var stockTransferLocal = DataAccess.Get<CsStockTransfer>($"wsId = '{EscapeSql(stockTransfer.WsId)}'", null,"id");
                    if (stockTransferLocal != null)
                        stockTransferItem.CaptureId = stockTransferLocal.Id;
                    break;
                case CsTransferItem transferItem:
                    // Transfer items likewise require a CsTransfer parent for the order id. Unlike
                    // stock transfers, the parent's own Id is used directly as CaptureId below.
                    var transfer = (CsTransfer)parent;
                    // Transfer
                    if (DataAccess.TableExists(typeof(CsTransferOrder)))
                    {
                        transferItem.OrderWsId = transfer.TransferOrderWsId;
                        var csTransferOrder = DataAccess.Get<CsTransferOrder>($"wsId = '{EscapeSql(transfer.TransferOrderWsId)}'", null, "id");
                        if (csTransferOrder != null)
                        {
                            transferItem.OrderId = csTransferOrder.Id;
                        }
                    }
                    if (DataAccess.TableExists(typeof(CsTransferOrderItem)))
                    {
                        transferItem.OrderItemWsId = transferItem.TransferOrderItemWsId;
                        var csTransferOrderItem = DataAccess.Get<CsTransferOrderItem>($"wsId = '{EscapeSql(transferItem.TransferOrderItemWsId)}'", null, "id");
                        if (csTransferOrderItem != null)
                        {
                            transferItem.OrderItemId = csTransferOrderItem.Id;
                        }
                    }
                                
                    if (parent is CsTransfer transferx)
                    {
                        transferItem.CaptureId = transferx.Id;
                    }
                    else
                    {
                        var transferLocal = DataAccess.Get<CsTransfer>($"wsId = '{EscapeSql(transfer.WsId)}'", null, "id");
                        if (transferLocal != null)
                            transferItem.CaptureId = transferLocal.Id;
                    }
                    break;
                // Generic capture items only get a CaptureId when the parent is a capture;
                // otherwise the value assigned in the parent switch above stands.
                case SDataClassItem captureItem:
                    if (parent is SDataClassCapture cap)
                        captureItem.CaptureId = cap.Id;
                    break;
            }

            // Every property whose type derives from SDataClass is a nested referenced object
            // whose web-service id must become a column value on this record before it is saved.
            var propertyItems = item.GetType().GetProperties().Where(x => x.PropertyType.IsSubclassOf(typeof(SDataClass)));
            foreach (var propertyItem in propertyItems)
            {
                var obj = item.Get<SDataClass>(propertyItem.Name);
                if (obj == null) 
                    continue;

                // The CsEnumGroup property maps to columns prefixed "EnumGroup"; every other
                // property uses its own name as the column prefix.
                var childPropertyName =
                    propertyItem.Name.Equals("CsEnumGroup") ? "EnumGroup" : propertyItem.Name;
                // When only an "<name>Id" column exists, the referenced object's WsId is stored
                // there. For example, a property Unit with UnitId but no UnitWsId gets UnitId set
                // to the unit's WsId.
                if (item.HasProperty(childPropertyName + "Id") && !item.HasProperty(childPropertyName + "WsId"))
                {
                    item.Set(childPropertyName + "Id", obj.WsId); // hier wsId in Id speichern
                }
                else
                {
                    // When a WsId column exists it holds the service id. If the referenced table
                    // exists, the object is saved first through the recursive call, and its
                    // resulting local Id goes into the Id column, so the foreign key points at a
                    // real local row.
                    item.Set(childPropertyName + "WsId", obj.WsId);
                    if (DataAccess.TableExists(propertyItem.PropertyType))
                    {
                        // recursive call
                        ConvertFromWsToDbSQLite(obj, true);
                        item.Set(childPropertyName + "Id", obj.Id); // dann echte Id auf Id-Spalte speichern
                    }
                }
            }

            // A negative Id matches neither case, so such a record is neither inserted nor
            // updated.
            switch (item.Id)
            {
                case 0:
                    // Wenn das Element noch nicht vorhanden -> einfügen
                    DataAccess.Insert(item);
                    break;
                // An existing row whose stored hash matches the received hash is left untouched,
                // which saves a write for each unchanged record.
                case > 0:
                {
                    if (!hashEquals)
                    {
                        DataAccess.Update(item);
                    }

                    break;
                }
            }

            // Child lists are processed after the save, since they are stored as separate records
            // linked to this one.
            if (item.HasProperty("CustomerStorageLocations") && DataAccess.TableExists(typeof(CsCustomerStorageLocation)))
            {
                List<CsCustomerStorageLocation> children = item.Get<List<CsCustomerStorageLocation>>("CustomerStorageLocations");
                if (children?.Count > 0)
                {
                    // All storage locations are linked to the customer named by the first child,
                    // so the list is assumed to belong to a single customer.
                    CsCustomer customer = DataAccess.Get<CsCustomer>($"wsId = '{EscapeSql(children[0].CustomerWsId)}'", null, "id");
                    
                    foreach (CsCustomerStorageLocation child in children)
                    {
                        child.CustomerId = customer.Id;
                        if (!string.IsNullOrEmpty(child.StorageLocationWsId) && DataAccess.TableExists(typeof(CsStorageLocation)))
                            child.StorageLocationId = DataAccess.Get<CsStorageLocation>($"wsId = '{EscapeSql(child.StorageLocationWsId)}'", null, "id")?.Id;
                    }
                    ConvertListFromWsToDbSQLite(children.Cast<SDataClass>().ToList(), null, parentIdLocal, true, null, false);
                }
            }

            if (item.HasProperty("CustomerProducts") && DataAccess.TableExists(typeof(CsCustomerProduct)))
            {
                List<CsCustomerProduct> children = item.Get<List<CsCustomerProduct>>("CustomerProducts");
                if (children?.Count > 0)
                {
                    ConvertListFromWsToDbSQLite(children.Cast<SDataClass>().ToList(), null, parentIdLocal, true, null, false);
                }
            }

            // Product variants get the product's Id as it stands after the Insert or Update above,
            // which is why this step comes after the save.
            if(item is CsProduct product)
            {
                List<CsProductVariant> children = product.ProductVariants;
                if (children?.Count > 0)
                {
                    foreach (CsProductVariant child in children)
                    {
                        child.ProductId = item.Id;
                    }
                    ConvertListFromWsToDbSQLite(children.Cast<SDataClass>().ToList(), null, parentIdLocal, true, null, false);
                }
            }

            // The caller receives the Id the record holds after saving, for linking its own
            // children through parentIdLocal.
            return item.Id;
        }
        
        /// <summary>
        /// Reconciles one received list with the local table of T. Local rows are deleted when
        /// listIsComplete says the service returned everything and a row is missing from that list.
        /// All changes commit or roll back together, unless a caller's transaction is already
        /// active and therefore owns the commit.
        /// </summary>
        public static void SyncWsListWithLocalDB<T>(WsUpdate.WsUpdateLocal action, string where, SDataClass parent, List<SDataClass> wsList, bool listIsComplete, ProgressBarBindingAdapter adapter = null)
        {
            var type = typeof(T);
            // Product rows live in database 0 and every other type in database 1, so the
            // transaction is opened on the database that holds T.
            var database = (EDatabase) (type == DataAccess.CsProductType ? 0 : 1);
            var transactionActive = DataAccess.IsInTransaction(database);
            var client = new MappingTable(type).Client;
            // With client separation active, both the existence check and the deletion pass see
            // only rows shared by all clients (NULL) or owned by the current user's client. For
            // example, where "a = 1", column clientId and client 5 give "(clientId IS NULL OR
            // clientId = 5) AND a = 1".
            if (SmartUtil.ProjectConfig.UseClient)
            {
                if (SmartUtil.HasProperty(type, client))
                {
                    var additionalWhere = $"{client} IS NULL OR {client} = {SmartUtil.CurrentUser.ClientId}";
                    where = !string.IsNullOrEmpty(where) ? $"({additionalWhere}) AND {where}" : additionalWhere;
                }
            }
            // dbItemsFilled is passed on as syncWithLocal, so an empty local table skips the
            // per-record lookup of existing rows.
            var dbItemsFilled = DataAccess.Exists(type, where);
            var sw = Stopwatch.StartNew();

            LogUtil.WriteDebugToLog("WS sync started");
            // Startet eine Transaction, falls nicht bereits eine Aktiv ist. Die Transaction wird nur an der übergeordneten Methode auch beendet/committed, sodass alle Daten entweder komplett persistiert oder nur komplett bei einem aufgetretenen Fehler gerollbacked werden.
            if (!transactionActive)
                DataAccess.BeginTransaction(database);

            try
            {
                // Only the first element is checked for a deleted column, so the list is treated
                // as being of one type.
                if (wsList.Count > 0 && wsList[0].HasPropertyMapped(EMappingColumns.Deleted))
                {
                    // Iterating backwards keeps Remove from shifting elements that have not been
                    // visited yet.
                    for (int i = wsList.Count - 1; i >= 0; i--)
                    {
                        var wsItem = wsList[i];
                        if (wsItem.GetMapped<bool?>(EMappingColumns.Deleted) == true)
                        {
                            DataAccess.SendSqlWithoutResult(type, $"DELETE FROM {type.Name} WHERE wsId = '{EscapeSql(wsItem.WsId)}'");
                            wsList.Remove(wsItem);
                        }
                    }
                }

                // A complete but empty list still enters this block, and it removes every matching
                // local row except those kept by PreserveLocalItems.
                if (wsList.Count > 0 | listIsComplete)
                {
                    // Lösche alle Daten anhand WsId, die nicht in den lokalen Daten vorhanden sind, aber nur wenn die Liste vollständig ist!
                    if (dbItemsFilled && listIsComplete)
                    {
                        var dbItems = DataAccess.GetAll(type, where, null,"id, wsId, hash, inProgress, isSended");
                        // sind alle vorhanden in neuen daten? wenn ja, dann update/skip
                        // sind nicht alle elemente vorhanden, die im Webservice  nicht vorhanden sind, dann einfügen
                        var dWsItems = wsList.ToDictionary(x => x.WsId); //SQLite Caching dictionary to speed up lookups 
                        // Local rows are loaded with only the five columns the decisions below
                        // need. ToDictionary throws on duplicate WsIds in the received list, which
                        // rolls the whole sync back.
                        foreach (var lDbitem in dbItems)
                        {
                            // With PreserveLocalItems set, records still being worked on locally
                            // that have not been sent yet are kept even when the service no longer
                            // lists them.
                            if (action.PreserveLocalItems && lDbitem.InProgress && !lDbitem.IsSended) continue;
                            if (string.IsNullOrEmpty(lDbitem.WsId) ||
                                type != DataAccess.CsProductType && string.IsNullOrEmpty(lDbitem.Hash))
                            {
                                // wenn wsId oder hash (nur bei allen außer cs_product) nicht gesetzt ist -> löschen
                                SmartUtilWs.DeleteWithChildren(lDbitem);
                            }
                            else
                            {
                                if (!dWsItems.ContainsKey(lDbitem.WsId))
                                {
                                    // Wenn das lokale Element nicht in den WsItems auftaucht -> löschen
                                    SmartUtilWs.DeleteWithChildren(lDbitem);
                                }
                            }
                        }
                    }

                    // Only records that survived the deletion pass are converted. parentIdLocal is
                    // passed as 0, so child records get their parent links from the parent object
                    // and lookups rather than from this value.
                    ConvertListFromWsToDbSQLite(wsList, parent, 0, dbItemsFilled, adapter, action.RunInsertParallel);
                }

                // The commit and rollback below are only performed when this call opened the
                // transaction; otherwise the outer caller decides the outcome.
                if (!transactionActive)
                    DataAccess.CommitTransaction(database);
            }
            catch (Exception e)
            {
                if (!transactionActive)
                    DataAccess.RollbackTransaction(database);

                // The original exception is kept as the inner exception, and the end-of-sync
                // timing log is not written on this path.
                throw new ZalraRixException("Fehler beim Synchronisieren der Webservice-Daten mit den lokalen Daten!", e);
            }

            sw.Stop();
            LogUtil.WriteDebugToLog($"WS sync ended (in {sw.ElapsedMilliseconds}ms)");
        }
    }
}
