/*
 * Refreshes the local database tables for storage locations, storages, stores and users from SOAP
 * services, and books payments through a payment service. Each update method first fetches records
 * from the remote service, then passes them to SyncWsListWithLocalDB or SyncCaptures, usually with
 * an SQL condition that limits which local rows the sync covers. The filter-based methods page
 * through the service with limit and offset, and can fetch only records newer than the latest
 * local importTime. The methods that delete rows themselves open a DataCapture transaction only
 * when none is active, so they can join a caller's transaction. Most methods throw a
 * ZalraRixException when nothing was found, and all of them return true otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.SOAP;
using BaseMasterData.Shared.wsInventory;
using BaseMasterData.Shared.wsPicking;
using BaseMasterData.Shared.wsPayment;
using BaseMasterData.Shared.wsTransportManagement;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtilWsSOAP
    {
        /// <summary>
        /// Downloads storage locations page by page, optionally only those newer than the newest
        /// local row, and syncs them into CsStorageLocation. A progress bar can be shown while this
        /// runs.
        /// </summary>
        public static bool WsUpdateLocalStorageLocationsByFilters(WsUpdateLocalStorageLocationsByFilters action)
        {
            List<wsStandardInfo.storageLocation> list = new List<wsStandardInfo.storageLocation>();

            // This is the newest importTime over the whole local table. It stays at
            // default(DateTime) when the table is empty, which turns the incremental filter off
            // and forces a full download.
            DateTime maxImportTime = DataAccess.Max<DateTime>(typeof(CsStorageLocation), null, "importTime");
            bool filterImportTime = action.UseAfterImportTime && maxImportTime != default(DateTime);

            wsStandardInfo.queryFilter queryFilter = new wsStandardInfo.queryFilter
            {
                afterImportTime = maxImportTime,
                afterImportTimeSpecified = filterImportTime,
                limit = action.PartLength,
                limitSpecified = true,
                ignoreClient = action.IgnoreClient
            };

            ProgressBarBindingAdapter progressBar = null;

            // The count request runs only when a progress bar is wanted and the wait cursor is
            // already visible. Otherwise progressBar stays null, and the null-conditional calls
            // below skip all progress reporting.
            if (action.ShowProgressBar && SmartUtil.CurrentSmartForm.IsWaitingCursorShowing())
            {
                //WICHTIG: Besser zuerst countObjectsByFilters ausführen, da SelectedCount sehr lange zum Ausführen braucht ;-(
                //Dazu muss ich leider die wsStandardInfo.queryFilter in wsTransportManagement.queryFilter umparsen ;-(
                wsTransportManagement.queryFilter queryFilterCount = new wsTransportManagement.queryFilter
                {
                    afterImportTime = queryFilter.afterImportTime,
                    afterImportTimeSpecified = queryFilter.afterImportTimeSpecified,
                    customFilter = null,
                    ignoreClient = queryFilter.ignoreClient
                };

                wsTransportManagement.requestParams requestParams = new wsTransportManagement.requestParams { queryFilter = queryFilterCount };

                // selectedCount tells whether the service could count the matching objects;
                // objectCount is only used when it is true.
                GetWsTransportManagement(true).countObjectsByFilters(TransportLoginUser, "StorageLocation", requestParams, out long objectCount, out bool selectedCount);

                // Small result sets get no bar. For example, with ProgressBarMinimumCount 500 and
                // 120 matching objects, no bar is shown.
                if (selectedCount && objectCount >= action.ProgressBarMinimumCount)
                {
                    // The long count is narrowed to int for the adapter's maximum.
                    progressBar = new ProgressBarBindingAdapter((int)objectCount);
                    SmartUtil.CurrentSmartForm.ShowProgressBar("Lagerplätze", "lang:dataIsBeingReceived", progressBar);
                }
            }

            // Paging ends on an empty or short page. With PartLength 100 and 250 rows: offset 0
            // gives 100, offset 100 gives 100, and offset 200 gives 50, which is less than 100, so
            // the loop stops with 250 rows. With exactly 200 rows, a third call returns nothing
            // and ends the loop.
            while (true)
            {
                wsStandardInfo.storageLocation[] result = GetWsStandardInfo(true).getStorageLocationsByFilters(StockTransferLoginUser, queryFilter, null);
                if (result == null || result.Length == 0)
                    break;

                list.AddRange(result);
                // Progress is reported as the total number of rows gathered so far, not as the
                // size of this page.
                progressBar?.InvokeProgressChangedEvent(list.Count, 1);
                if (result.Length < action.PartLength)
                    break;

                // The first request carries no offset at all. offsetSpecified becomes true only
                // from the second page on.
                queryFilter.offset += action.PartLength;
                queryFilter.offsetSpecified = true;
            }

            progressBar?.InvokeStatusChangedEvent("lang:dataIsBeingProcessed");

            // A full download, meaning no import-time filter, is passed to the sync as the
            // complete set. An incremental download carries only newer rows and is not.
            bool deleteAll = !filterImportTime;
            SyncWsListWithLocalDB(action, typeof(CsStorageLocation), null, new List<object>(list), deleteAll, false, progressBar);

            // An incremental run that finds no changes does not throw while the local table still
            // has rows. The exception needs both an empty fetch and an empty table.
            if (action.ThrowExceptionOnEmptyResult && list.Count == 0 && !DataAccess.Exists(typeof(CsStorageLocation), null))
                throw new ZalraRixException("Keine Lagerplätze bzw. Filialen gefunden!");

            return true;
        }


        /// <summary>
        /// Replaces the local locations that match one storage and one location type with the
        /// service's list. The service is called once, with no paging.
        /// </summary>
        public static bool WsUpdateLocalStorageLocationsByStorageAndStorageLocationType(string storage, string locationTypeId)
        {
            wsStandardInfo.storageLocation[] result = GetWsStandardInfo(true).getAllStorageLocationByStorageAndStorageLocationType(StockTransferLoginUser, storage,
                    new wsStandardInfo.storageLocationType { id = locationTypeId });

            // A null reply becomes an empty array, so the list copy and the Length check below
            // still work.
            if (result == null)
                result = new wsStandardInfo.storageLocation[0];

            string condition = $"Storage = '{SqlEscape(storage)}' AND StorageLocationTypeWsId = '{SqlEscape(locationTypeId)}'";
            // The condition scopes the sync to the requested storage and type. The sync therefore
            // runs even on an empty reply, before the exception is thrown.
            SyncWsListWithLocalDB(null, typeof(CsStorageLocation), condition, new List<object>(result), true, false, null);

            if (result.Length == 0)
                throw new ZalraRixException("Keine Lagerplätze bzw. Filialen gefunden!");

            return true;
        }


        /// <summary>
        /// Same as the storage-and-type variant, but scoped only by location type.
        /// </summary>
        public static bool WsUpdateLocalStorageLocationsByStorageLocationType(string locationTypeId)
        {
            wsStandardInfo.storageLocation[] result = GetWsStandardInfo(true).getAllStorageLocationByStorageLocationType(StockTransferLoginUser,
                    new wsStandardInfo.storageLocationType { id = locationTypeId }) ?? new wsStandardInfo.storageLocation[0];

            string condition = $"StorageLocationTypeWsId = '{SqlEscape(locationTypeId)}'";
            SyncWsListWithLocalDB(null, typeof(CsStorageLocation), condition, new List<object>(result), true, false, null);

            if (result.Length == 0)
                throw new ZalraRixException("Keine Lagerplätze bzw. Filialen gefunden!");

            return true;
        }

        /// <summary>
        /// Paged, incremental download restricted to a single location type. The type id may
        /// contain placeholders, which are resolved first.
        /// </summary>
        public static bool WsUpdateLocalStorageLocationsByStorageLocationTypeAndFilters(WsUpdateLocalStorageLocationsByStorageLocationTypeAndFilters action)
        {
            List<wsStandardInfo.storageLocation> list = new List<wsStandardInfo.storageLocation>();

            var locationTypeWsId = SmartUtil.ReplacePlaceholdersWithValues(action.LocationTypeWsId);

            // The same condition scopes the importTime maximum, the sync and the existence check.
            // Incremental loading is therefore tracked for each location type.
            string filterCondition = $"StorageLocationTypeWsId = '{SqlEscape(locationTypeWsId)}'";

            DateTime maxImportTime = DataAccess.Max<DateTime>(typeof(CsStorageLocation), filterCondition, "importTime");
            bool filterImportTime = action.UseAfterImportTime && maxImportTime != default(DateTime);

            wsStandardInfo.queryFilter queryFilter = new wsStandardInfo.queryFilter
            {
                afterImportTime = maxImportTime,
                afterImportTimeSpecified = filterImportTime,
                limit = action.PartLength,
                limitSpecified = true,
                ignoreClient = action.IgnoreClient
            };

            // The server-side filter mirrors the local condition. It is wrapped in an AND list
            // that holds this single entry.
            wsStandardInfo.customFilter commCode = new wsStandardInfo.customFilter() { property = "storageLocationType.id", @operator = "=", value1 = locationTypeWsId };
            wsStandardInfo.customFilter customFilter = new wsStandardInfo.customFilter() { filters = new wsStandardInfo.customFilter[] { commCode }, filterListCondition = "AND" };

            // Uses the same paging rules as WsUpdateLocalStorageLocationsByFilters, but reports no
            // progress.
            while (true)
            {
                wsStandardInfo.storageLocation[] result = GetWsStandardInfo(true).getStorageLocationsByFilters(StockTransferLoginUser, queryFilter, customFilter);
                if (result == null || result.Length == 0)
                    break;

                list.AddRange(result);
                if (result.Length < action.PartLength)
                    break;

                queryFilter.offset += action.PartLength;
                queryFilter.offsetSpecified = true;
            }

            // The sync gets the complete-set flag only for a non-incremental download, and only
            // rows that match filterCondition are affected.
            bool deleteAll = !filterImportTime;
            SyncWsListWithLocalDB(action, typeof(CsStorageLocation), filterCondition, new List<object>(list), deleteAll, false, null);

            if (action.ThrowExceptionOnEmptyResult && list.Count == 0 && !DataAccess.Exists(typeof(CsStorageLocation), filterCondition))
                throw new ZalraRixException("Keine Lagerplätze bzw. Filialen gefunden!");

            return true;
        }


        /// <summary>
        /// Replaces the local storages for one bin code with the service's list. It throws on an
        /// empty result only when the action asks for it.
        /// </summary>
        public static bool WsUpdateLocalStoragesByStorageBinCode(WsUpdateLocalStoragesByStorageBinCode action, string storageBinCode)
        {
            wsStandardInfo.storage[] result = GetWsStandardInfo(true).getStoragesByStoragebinCode(StockTransferLoginUser, storageBinCode) ?? new wsStandardInfo.storage[0];

            string condition = $"StorageBinCode = '{SqlEscape(storageBinCode)}'";
            SyncWsListWithLocalDB(null, typeof(CsStorage), condition, new List<object>(result), true, false, null);

            if (result.Length == 0 && action.ThrowExceptionOnEmptyResult)
                throw new ZalraRixException("Der Lagerplatz bzw. die Filiale wurde nicht gefunden!");

            return true;
        }

        /// <summary>
        /// Reloads storages for a bin code and an optional barcode. It deletes the local rows for
        /// the bin code by hand and then inserts the fetched ones.
        /// </summary>
        public static bool WsUpdateLocalStoragesByStorageBinCodeAndBarcode(string storageBinCode, string barcode)
        {
            // Records whether a caller already holds a DataCapture transaction, so that this
            // method begins and commits one only when it owns it.
            bool dbTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            // An empty barcode is sent to the service as null.
            if (barcode == "")
                barcode = null;

            // The remote call happens before the transaction starts, so no local transaction stays
            // open during the service request.
            wsStandardInfo.storage[] storage = GetWsStandardInfo(true).getStoragesByStoragebinCodeAndBarcode(StockTransferLoginUser, storageBinCode, barcode)
                ?? new wsStandardInfo.storage[0];

            if (!dbTransaction)
                DataAccess.BeginTransaction(EDatabase.DataCapture);

            string condition = $"DELETE FROM csstorage WHERE StorageBinCode = '{SqlEscape(storageBinCode)}'";

            // When clients are in use, the delete spares rows that belong to other clients. Only
            // rows with no client, or with the current user's client, are removed.
            if (SmartUtil.ProjectConfig.UseClient)
                condition += $" AND (client IS NULL OR client = {SmartUtil.CurrentUser.ClientId})";

            DataAccess.SendSqlWithoutResult(typeof(CsStorage), condition);

            // The rows were already deleted above, so the sync runs with no condition and without
            // the complete-set flag.
            SyncWsListWithLocalDB(null, typeof(CsStorage), null, new List<object>(storage), false, false, null);

            if (!dbTransaction)
                DataAccess.CommitTransaction(EDatabase.DataCapture);

            // The check comes after the commit, so the deletion of the bin code's local rows is
            // kept even when this exception is thrown.
            if (storage.Length == 0)
                throw new ZalraRixException("Der Lagerplatz bzw. die Filiale wurde nicht gefunden!");

            return true;
        }

        /// <summary>
        /// Removes local storages tied to an EAN, either directly or through a product variant, and
        /// then inserts the storages the service returns.
        /// </summary>
        public static bool WsUpdateLocalStoragesByEan(string ean)
        {
            // Uses the same join-or-own transaction handling as the bin code variant.
            bool dbTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            wsStandardInfo.storage[] storage = GetWsStandardInfo(true).getStoragesByEan(StockTransferLoginUser, ean) ?? new wsStandardInfo.storage[0];

            if (!dbTransaction)
                DataAccess.BeginTransaction(EDatabase.DataCapture);

            DataAccess.SendSqlWithoutResult(typeof(CsStorage), "DELETE FROM csstorage WHERE ean = '" + SqlEscape(ean) + "'");

            // The variant cleanup runs only when the variant table exists locally.
            if (DataAccess.TableExists(typeof(CsProductVariant)))
            {
                // A local storage row is deleted when a variant with this ean belongs to its product.
                foreach (SDataClass cs in DataAccess.GetAll(typeof(CsStorage), null, null, nameof(CsStorage.Id) + ", " + nameof(CsStorage.ProductWsId)))
                {
                    // The EAN is inlined into the SQL after escaping, while the product id is
                    // bound through the ? parameter. This costs one existence query for each local
                    // storage row.
                    if (DataAccess.Exists(typeof(CsProductVariant), $"{nameof(CsProductVariant.Gtin)} = '" + SqlEscape(ean) + $"' AND {nameof(CsProductVariant.ProductWsId)} = ?", ((CsStorage)cs).ProductWsId))
                        DataAccess.SendSqlWithoutResult(typeof(CsStorage), "DELETE FROM csstorage WHERE id = " + cs.Id);
                }
            }

            // No condition and no complete-set flag, because the matching rows were removed by
            // hand above.
            SyncWsListWithLocalDB(null, typeof(CsStorage), null, new List<object>(storage), false, false, null);

            if (!dbTransaction)
                DataAccess.CommitTransaction(EDatabase.DataCapture);

            if (storage.Length == 0)
                throw new ZalraRixException("Der Lagerplatz wurde nicht gefunden!");

            return true;
        }


        /// <summary>
        /// Reloads the storages that contain a serial number, including their items, and also
        /// refreshes the products those storages reference.
        /// </summary>
        public static bool WsUpdateLocalStoragesBySerialNo(WsUpdateLocalStoragesBySerialNo action, string serialNo)
        {
            bool dbTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            wsStandardInfo.storage[] storage = GetWsStandardInfo(true).getStoragesBySerialNo(StockTransferLoginUser, serialNo) ?? new wsStandardInfo.storage[0];

            if (!dbTransaction)
                DataAccess.BeginTransaction(EDatabase.DataCapture);

            // Order matters here. The storages are found through their items, so deleting the
            // items first would leave the subquery with nothing to match.
            DataAccess.SendSqlWithoutResult(typeof(CsStorage), "DELETE FROM csstorage WHERE id IN (SELECT captureId FROM csstorageitem WHERE serialNo = '" + SqlEscape(serialNo) + "')");
            DataAccess.SendSqlWithoutResult(typeof(CsStorageItem), "DELETE FROM csstorageitem WHERE serialNo = '" + SqlEscape(serialNo) + "'");

            // The capture sync writes storages together with their items. ListIsComplete is false
            // because the reply covers only this serial number.
            SyncCaptures(action, new List<object>(storage), typeof(wsStandardInfo.storage), new SyncCaptureParams
            {
                CaptureType = typeof(CsStorage),
                ItemType = typeof(CsStorageItem),
                ListIsComplete = false,
                ExcludeItems = false,
                SetCaptureProcessedAndSended = true
            });

            // Product objects are taken from the fetched storages. Null entries are skipped, and
            // Distinct removes entries that compare equal before they are synced into CsProduct.
            if (storage.Length > 0)
                SyncWsListWithLocalDB(null, typeof(CsProduct), null, new List<object>(storage.Select(x => x.product).Where(x => x != null).Distinct()), false, false, null);

            if (!dbTransaction)
                DataAccess.CommitTransaction(EDatabase.DataCapture);

            if (action.ThrowExceptionOnEmptyResult && storage.Length == 0)
                throw new ZalraRixException("Der Artikel konnte nicht gefunden werden!");

            return true;
        }

        /// <summary>
        /// Reloads the storages for an article number. Items are written only when the action's
        /// UpdateStorageItems is set.
        /// </summary>
        public static bool WsUpdateLocalStoragesByArticleNumber(WsUpdateLocalStoragesByArticleNumber action, string articleNumber)
        {
            bool dbTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            wsStandardInfo.storage[] storage = GetWsStandardInfo(true).getStoragesByArticleNumber(StockTransferLoginUser, articleNumber) ?? new wsStandardInfo.storage[0];

            if (!dbTransaction)
                DataAccess.BeginTransaction(EDatabase.DataCapture);

            // Every local storage with this article number is removed first, whichever sync path
            // follows.
            DataAccess.SendSqlWithoutResult(typeof(CsStorage), "DELETE FROM csstorage WHERE articleNo = '" + SqlEscape(articleNumber) + "'");

            if (!action.UpdateStorageItems)
                SyncWsListWithLocalDB(action, typeof(CsStorage), null, new List<object>(storage), false, false, null);
            else
                SyncCaptures(action, new List<object>(storage), typeof(wsStandardInfo.storage), new SyncCaptureParams()
                {
                    CaptureType = typeof(CsStorage),
                    ItemType = typeof(CsStorageItem),
                    ListIsComplete = false,
                    ExcludeItems = false,
                    SetCaptureProcessedAndSended = true
                });

            if (!dbTransaction)
                DataAccess.CommitTransaction(EDatabase.DataCapture);

            if (action.ThrowExceptionOnEmptyResult && storage.Length == 0)
                throw new ZalraRixException("Der Lagerplatz wurde nicht gefunden!");

            return true;
        }

        /// <summary>
        /// Reloads storages for a barcode that may match an article number, an EAN or a product
        /// variant's GTIN.
        /// </summary>
        public static bool WsUpdateLocalStoragesByBarcode(WsUpdateLocalStoragesByBarcode action, string barcode)
        {
            bool dbTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            wsStandardInfo.storage[] storage = GetWsStandardInfo(true).getStoragesByBarcode(StockTransferLoginUser, barcode) ?? new wsStandardInfo.storage[0];

            if (!dbTransaction)
                DataAccess.BeginTransaction(EDatabase.DataCapture);

            // A single delete covers both direct matches, on article number or on EAN.
            DataAccess.SendSqlWithoutResult(typeof(CsStorage), "DELETE FROM csstorage WHERE ArticleNo = '" + SqlEscape(barcode) + "' OR Ean = '" + SqlEscape(barcode) + "'");

            if (DataAccess.TableExists(typeof(CsProductVariant)))
            {
                // Only the Id and ProductWsId columns are loaded. Each row whose product has a
                // variant with this GTIN is deleted.
                foreach (SDataClass cs in DataAccess.GetAll(typeof(CsStorage), null, null, nameof(CsStorage.Id) + ", " + nameof(CsStorage.ProductWsId)))
                {
                    if (DataAccess.Exists(typeof(CsProductVariant), nameof(CsProductVariant.Gtin) + " = '" + SqlEscape(barcode) + "' AND " + nameof(CsProductVariant.ProductWsId) + " = ?", ((CsStorage)cs).ProductWsId))
                        DataAccess.SendSqlWithoutResult(typeof(CsStorage), "DELETE FROM csstorage WHERE id = " + cs.Id);
                }
            }

            SyncWsListWithLocalDB(action, typeof(CsStorage), null, new List<object>(storage), false, false, null);

            if (!dbTransaction)
                DataAccess.CommitTransaction(EDatabase.DataCapture);

            if (storage.Length == 0 && action.ThrowExceptionOnEmptyResult)
                throw new ZalraRixException("Der Lagerplatz wurde nicht gefunden!");

            return true;
        }

        /// <summary>
        /// Replaces the local storages that have the given text1 with the service's matches. Unlike
        /// the other methods, it uses the StandardInfo login and passes no query filter.
        /// </summary>
        public static bool WsUpdateLocalStoragesByText1(WsUpdateLocalStoragesByText1 action, string text1)
        {
            wsStandardInfo.customFilter customFilter = new wsStandardInfo.customFilter
            {
                property = "text1",
                @operator = "=",
                value1 = text1
            };

            wsStandardInfo.storage[] storages = GetWsStandardInfo(true).getStoragesByFilters(StandardInfoLoginUser, null, customFilter);

            // A null reply skips the sync entirely, so local rows stay unchanged and no exception
            // is raised.
            if (storages != null)
            {
                string filterCondition = $"text1 = '{SqlEscape(text1)}'";
                // The condition limits the complete-set sync to rows with this text1.
                SyncWsListWithLocalDB(action, typeof(CsStorage), filterCondition, new List<object>(storages), true, false, null);
            }

            return true;
        }

        /// <summary>
        /// Fetches storages that match both a storage and a barcode, and makes them the only rows
        /// in the local storage table.
        /// </summary>
        public static bool WsUpdateLocalStoragesByStorageAndBarcode_Mirorex(string storage, string barcode, bool throwExceptionOnEmptyResult)
        {
            bool dbTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            wsStandardInfo.customFilter filter = new wsStandardInfo.customFilter()
            {
                filters = new wsStandardInfo.customFilter[]
                    {
                        new wsStandardInfo.customFilter() { property = "storage", @operator = "=", value1 = storage },
                        new wsStandardInfo.customFilter() { property = "barcode", @operator = "=", value1 = barcode },
                    },
                filterListCondition = "AND"
            };

            // An empty queryFilter is sent, so no limit, offset or import time is applied.
            wsStandardInfo.storage[] storages = GetWsStandardInfo(true).getStoragesByFilters(StockTransferLoginUser, new wsStandardInfo.queryFilter(), filter) ?? new wsStandardInfo.storage[0];

            if (!dbTransaction)
                DataAccess.BeginTransaction(EDatabase.DataCapture);

            // The whole local storage table is cleared, not just the rows for this storage and
            // barcode.
            DataAccess.DeleteAll(typeof(CsStorage), null);

            SyncWsListWithLocalDB(null, typeof(CsStorage), null, new List<object>(storages), false, false, null);

            if (!dbTransaction)
                DataAccess.CommitTransaction(EDatabase.DataCapture);

            // The throw comes after the commit, so an empty reply leaves the local storage table
            // empty.
            if (storages.Length == 0 & throwExceptionOnEmptyResult)
                throw new ZalraRixException("Der Lagerplatz wurde nicht gefunden!");

            return true;
        }


        /// <summary>
        /// Loads every store from the service. When a store number is given, it syncs only that
        /// store.
        /// </summary>
        public static bool WsUpdateLocalStores(bool throwExceptionOnEmptyResult, string storeNo)
        {
            wsStandardInfo.store[] stores = GetWsStandardInfo(true).getAllStores(StockTransferLoginUser) ?? new wsStandardInfo.store[0];
            if (!string.IsNullOrEmpty(storeNo))
            {
                // The store number is matched on the client, after all stores are fetched. If the
                // number is unknown, stores becomes empty and the exception below can fire.
                stores = stores.Where(x => x.storeNo == storeNo).ToArray();
                // The single-store sync is scoped by storeNo and does not get the complete-set
                // flag.
                SyncWsListWithLocalDB(null, typeof(CsStore), $"storeNo = '{SqlEscape(storeNo)}'", new List<object>(stores), false, false, null);
            }
            else
            {
                // With no store number, the full list is synced as the complete set.
                SyncWsListWithLocalDB(null, typeof(CsStore), null, new List<object>(stores), true, false, null);
            }

            if (throwExceptionOnEmptyResult && stores.Length == 0)
            {
                throw new ZalraRixException("lang:errorNoStoresFound");
            }

            return true;
        }

        /// <summary>
        /// Syncs all users from the service and passes them as the complete set. It always throws
        /// when the service returns no users.
        /// </summary>
        public static bool WsUpdateLocalUsers()
        {
            wsStandardInfo.user[] users = GetWsStandardInfo(true).getAllUser(StockTransferLoginUser) ?? new wsStandardInfo.user[0];

            SyncWsListWithLocalDB(null, typeof(CsUser), null, new List<object>(users), true, false, null);

            if (users.Length == 0)
                throw new ZalraRixException("Keine User gefunden!");

            return true;
        }


        /// <summary>
        /// Syncs the users of one store. The sync has no condition and no complete-set flag, so
        /// users of other stores are not passed as a set to replace.
        /// </summary>
        public static bool WsUpdateLocalUsersByStoreNo(string storeNo)
        {
            wsStandardInfo.user[] users = GetWsStandardInfo(true).getAllUserByStoreNo(StockTransferLoginUser, storeNo) ?? new wsStandardInfo.user[0];

            SyncWsListWithLocalDB(null, typeof(CsUser), null, new List<object>(users), false, false, null);

            if (users.Length == 0)
                throw new ZalraRixException("Keine User für diesen Markt gefunden!");

            return true;
        }

        /// <summary>
        /// Paged, optionally incremental download of a store's users through the inventory service,
        /// optionally narrowed to one user id. Both parameters may contain placeholders.
        /// </summary>
        public static bool WsUpdateLocalUsersByStoreNoAndFilters(WsUpdateLocalUsersByStoreNoAndFilters action)
        {
            List<wsInventory.user> list = new List<wsInventory.user>();

            var storeNo = SmartUtil.ReplacePlaceholdersWithValues(action.StoreNo);
            var userId = SmartUtil.ReplacePlaceholdersWithValues(action.UserId);

            // The import-time maximum is taken over all local users, not just those of this store.
            DateTime maxImportTime = DataAccess.Max<DateTime>(typeof(CsUser), null, "importTime");
            bool filterImportTime = action.UseAfterImportTime && maxImportTime != default(DateTime);

            wsInventory.queryFilter queryFilter = new wsInventory.queryFilter
            {
                afterImportTime = maxImportTime,
                afterImportTimeSpecified = filterImportTime,
                limit = action.PartLength,
                limitSpecified = true
            };

            while (true)
            {
                // The user-id filter is rebuilt on each page with the same value. When no user id
                // is given, it is null and no filter is sent.
                wsInventory.customFilter commCode = null;

                if (!string.IsNullOrEmpty(userId))
                    commCode = new wsInventory.customFilter() { property = "id", @operator = "=", value1 = userId };


                wsInventory.user[] result = GetWsInventory(true).getAllUserByStoreNoAndFilters(InventoryLoginUser, storeNo, queryFilter, commCode);
                if (result == null || result.Length == 0)
                    break;

                list.AddRange(result);
                // Stops on a short page, in the same way as the storage location paging.
                if (result.Length < action.PartLength)
                    break;

                queryFilter.offset += action.PartLength;
                queryFilter.offsetSpecified = true;
            }

            //LanguageCode von SOAP ist mit "_" Unterstrich, ich brauche aber "-" Bindestrich
            foreach (wsInventory.user user in list.Where(x => !string.IsNullOrEmpty(x.languageCode)))
                user.languageCode = user.languageCode.Replace('_', '-');

            // The languageCode rewrite above changes the fetched objects themselves before they
            // are synced. For example, a code such as de_DE is stored as de-DE.
            SyncWsListWithLocalDB(action, typeof(CsUser), null, new List<object>(list), false, false, null);

            // As with storage locations, the exception needs both an empty fetch and no local
            // users at all.
            if (action.ThrowExceptionOnEmptyResult && list.Count == 0 && !DataAccess.Exists(typeof(CsUser), null))
                throw new ZalraRixException("Keine User für diesen Markt gefunden!");

            return true;
        }

        /// <summary>
        /// Sends one booking for a customer, stamped with the current login user's id, name and
        /// client and the local time.
        /// </summary>
        public static void WsBookPayment(string customerWsId, double amount)
        {
            // A new Guid is generated on every call, so calling this twice for the same payment
            // creates two transactions with different ids.
            wsPayment.bookingTransaction bookingTransaction = new wsPayment.bookingTransaction
            {
                acquisitionTime = DateTime.Now,
                acquisitionTimeSpecified = true,
                acquisitionUserId = CurrentLoginUser.id,
                acquisitionUserName = CurrentLoginUser.name,
                amount = amount,
                amountSpecified = true,
                clientId = CurrentLoginUser.client,
                clientIdSpecified = CurrentLoginUser.clientSpecified,
                customerId = customerWsId,
                transactionId = Guid.NewGuid().ToString()
            };

            GetWsPayment(false).bookPayment(PaymentLoginUser, bookingTransaction);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. For example, a'b
        /// becomes a''b, and null stays null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}
