/*
 * Pulls shipments, shipment status types, stock transfers, stock transfer orders, storage
 * locations and storage location proposals from the SOAP services and copies them into local
 * tables. Most loaders fetch pages of a filter-based service call using limit and offset until a
 * page comes back shorter than the part length, collect every page, and then pass the list to
 * SyncWsListWithLocalDB or SyncCaptures. The shipment and proposal-by-product loaders also build a
 * SQL WHERE text that mirrors the service filter, so the same local subset is synced and its
 * latest importTime can limit the next fetch. The proposal loaders delete local proposals for
 * every product they received, then sync locations before proposals, inside a DataCapture
 * transaction they open only when none is already running. Many loaders throw ZalraRixException on
 * an empty result, but only after the sync has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.SOAP;
using BaseMasterData.Shared.wsPicking;
using BaseMasterData.Shared.wsStandardInfo;
using BaseMasterData.Shared.wsTransportManagement;


namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// Util methods to communicate with the APPNOW web servicee
    /// </summary>
    public static partial class SmartUtilWsSOAP
    {
        #region WsUpdateLocal

        /// <summary>
        /// Update the local Data tables "csshipment" with the "shipment" 
        /// </summary>
        /// <returns></returns>
        public static bool WsUpdateLocalShipmentsByShipmentStatusTypeAndFilters(WsUpdateLocalShipmentsByShipmentStatusTypeAndFilters action)
        {
            // Collects every page returned by the paging loop below; it is synced as one list
            // after the loop ends.
            List<wsTransportManagement.shipment> importedList = new List<wsTransportManagement.shipment>();

            // Holds SQL fragments that mirror the service filters, joined with AND at the end;
            // every literal has its single quotes doubled so it stays inside its SQL string.
            List<string> filterTexts = new List<string>();
            // Placeholders in the action's values are resolved first; a value that resolves to
            // null or empty adds no criterion.
            string shipmentStatus = SmartUtil.ReplacePlaceholdersWithValues(action.ShipmentStatus);
            string tourInstanceWsId = SmartUtil.ReplacePlaceholdersWithValues(action.TourInstanceWsId);
            string shipmentWsId = SmartUtil.ReplacePlaceholdersWithValues(action.ShipmentWsId);
            string shipmentNo = SmartUtil.ReplacePlaceholdersWithValues(action.ShipmentNo);

            List<wsTransportManagement.customFilter> csFilters = new List<wsTransportManagement.customFilter>();
            if (!string.IsNullOrEmpty(shipmentStatus))
            {
                wsTransportManagement.customFilter csFilter;
                // A value in parentheses is read as a list, e.g. "('OPEN', 'DONE')" is trimmed,
                // split on commas and stripped of spaces and quotes into OPEN and DONE, giving two
                // shipmentStatus = filters joined by OR.
                if (shipmentStatus.StartsWith("("))
                {
                    csFilter = new wsTransportManagement.customFilter
                    {
                        filterListCondition = "OR",
                        filters = shipmentStatus.TrimStart('(').TrimEnd(')').Split(',').Select(x => new wsTransportManagement.customFilter { property = "shipmentStatus", @operator = "=", value1 = x.Trim().Trim('\'') }).ToArray()
                    };

                    // The same split values are quoted again with inner quotes doubled, so the
                    // local text becomes shipmentStatus IN ('OPEN','DONE') and matches the same
                    // set.
                    var statusValues = shipmentStatus.TrimStart('(').TrimEnd(')').Split(',').Select(x => "'" + x.Trim().Trim('\'').Replace("'", "''") + "'");
                    filterTexts.Add("shipmentStatus IN (" + string.Join(",", statusValues) + ")");
                }
                else
                {
                    // A single status is still wrapped in a nested filter, but with no
                    // filterListCondition set.
                    csFilter = new wsTransportManagement.customFilter() { filters = new wsTransportManagement.customFilter[] { new wsTransportManagement.customFilter { property = "shipmentStatus", @operator = "=", value1 = shipmentStatus } } };
                    filterTexts.Add("shipmentStatus = '" + shipmentStatus.Replace("'", "''") + "'");
                }

                csFilters.Add(csFilter);
            }
            if (!string.IsNullOrEmpty(tourInstanceWsId))
            {
                // The service property is tourInstanceId while the local column is
                // tourInstanceWsId.
                var csFilter = new wsTransportManagement.customFilter { property = "tourInstanceId", @operator = "=", value1 = tourInstanceWsId };
                csFilters.Add(csFilter);
                filterTexts.Add("tourInstanceWsId = '" + tourInstanceWsId.Replace("'", "''") + "'");
            }
            if (action.IgnoreTemporaryShipments == true)
            {
                // Keeps shipments whose temporary flag is null or "0"; this criterion goes only to
                // the service, and no matching SQL fragment is added to filterTexts.
                var csFilter = new wsTransportManagement.customFilter() { filterListCondition = "OR", filters = new wsTransportManagement.customFilter[] { new wsTransportManagement.customFilter { property = "temporary", @operator = "isnull" }, new wsTransportManagement.customFilter { property = "temporary", @operator = "=", value1 = "0" } } };
                csFilters.Add(csFilter);
            }
            if (!string.IsNullOrEmpty(shipmentWsId))
            {
                // The service property id matches the local column wsId.
                var csFilter = new wsTransportManagement.customFilter { property = "id", @operator = "=", value1 = shipmentWsId };
                csFilters.Add(csFilter);
                filterTexts.Add("wsId = '" + shipmentWsId.Replace("'", "''") + "'");
            }
            if (!string.IsNullOrEmpty(shipmentNo))
            {
                var csFilter = new wsTransportManagement.customFilter { property = "shipmentNo", @operator = "=", value1 = shipmentNo };
                csFilters.Add(csFilter);
                filterTexts.Add("shipmentNo = '" + shipmentNo.Replace("'", "''") + "'");
            }

            // All collected criteria are combined with AND into one top-level filter; when none
            // were set, its filters array is empty.
            var customFilter = new wsTransportManagement.customFilter() { filterListCondition = "AND", filters = csFilters.ToArray() };

            // E.g. a status and a shipment number give "shipmentStatus = 'OPEN' AND shipmentNo =
            // '42'".
            string filter = string.Join(" AND ", filterTexts);

            // Latest importTime among local shipments matching the filter; the next line treats
            // default(DateTime) as no earlier import.
            var lastImportTime = DataAccess.Max<DateTime>(typeof(CsShipment), filter, "importTime");
            // Fetching only changes is used when the action asks for it and a previous import time
            // exists.
            bool useImportTime = (action.UseAfterImportTime && lastImportTime != default(DateTime));

            // The paging filter leaves the custom filter out because getShipmentsByFilters takes
            // it as a separate argument; offset stays unset until the first page is full.
            var queryFilter = new wsTransportManagement.queryFilter { afterImportTime = lastImportTime, afterImportTimeSpecified = useImportTime, limit = action.PartLength, limitSpecified = true, ignoreClient = action.IgnoreClient };

            //Progressbar
            ProgressBarBindingAdapter progressBarBindingAdapter = null;
            // The extra count call to the service is made only when a progress bar is requested
            // and the waiting cursor is already showing.
            if (action.ShowProgressBar == true && SmartUtil.CurrentSmartForm.IsWaitingCursorShowing())
            {
                // Mirrors the paging filter but has no limit or offset and embeds the custom
                // filter, so it counts the whole result rather than one page.
                wsTransportManagement.queryFilter countQueryFilter = new wsTransportManagement.queryFilter { afterImportTime = lastImportTime, afterImportTimeSpecified = useImportTime, customFilter = customFilter, ignoreClient = action.IgnoreClient };
                long resultCount;
                bool boolResult;
                GetWsTransportManagement(true).countObjectsByFilters(TransportLoginUser, "Shipment", new wsTransportManagement.requestParams() { queryFilter = countQueryFilter }, out resultCount, out boolResult);

                // If the count fails or stays below ProgressBarMinimumCount, the adapter stays
                // null and the null-conditional progress calls below do nothing.
                if (boolResult == true && resultCount >= action.ProgressBarMinimumCount)
                {
                    // The long count is cast to int as the total size of the bar.
                    progressBarBindingAdapter = new ProgressBarBindingAdapter((int)resultCount);
                    SmartUtil.CurrentSmartForm.ShowProgressBar("Pakete", "lang:dataIsBeingReceived", progressBarBindingAdapter);
                }
            }
				
            //Do Call
            while (true)
            {
                // Each pass fetches one page at the current offset with the same custom filter.
                var result = GetWsTransportManagement(true).getShipmentsByFilters(TransportLoginUser, queryFilter, customFilter);
                
                //End Ws Calls
                if (result == null || result.Length == 0)
                {
                    // A null or empty page ends paging; this also covers a total that is an exact
                    // multiple of PartLength, where the following call returns nothing.
                    break;
                }
                importedList.AddRange(result);

                //Progressbar
                progressBarBindingAdapter?.InvokeProgressChangedEvent(importedList.Count, 1);

                // A short page is the last one, e.g. PartLength 100 and 237 matches give pages of
                // 100, 100 and 37 at offsets 0, 100 and 200, then the loop stops.
                if (result.Length < action.PartLength)
                {
                    break;
                }
                // The offset starts at the default 0 and is marked as specified only from the
                // second page on.
                queryFilter.offset += action.PartLength;
                queryFilter.offsetSpecified = true;
            }
            
            //Sync Ws-Data with local
            progressBarBindingAdapter?.InvokeStatusChangedEvent("lang:dataIsBeingProcessed");
            // Syncs with the same SQL filter; the fifth argument is true only when the whole
            // filtered set was requested, not just rows changed after lastImportTime.
            SyncWsListWithLocalDB(action, typeof(CsShipment), filter, new List<object>(importedList), !useImportTime, action.PreserveLocalItems, progressBarBindingAdapter);
										
            //No data with filter specified
            SmartUtil.CurrentSmartForm.HideProgressBar();
            
            // An empty fetch throws only when no matching local shipment exists either, so an
            // incremental call that finds no changes still succeeds; the progress bar is already
            // hidden at this point.
            if (action.ThrowExceptionOnEmptyResult == true && importedList.Count == 0 && DataAccess.Exists(typeof(CsShipment), filter) == false)
            {
                throw new ZalraRixException("Keine Ladungsträger gefunden!");
            }
            
            //Finished
            return true;
        }

        #endregion

        #region WsGet

        /// <summary>
        /// Update the local Data tables "csshipmentstatustype" with the "shipmentStatusType" 
        /// </summary>
        /// <returns></returns>
        public static bool WsUpdateLocalShipmentStatusTypesByFilters(WsUpdateLocalShipmentStatusTypesByFilters action)
        {
            //Load Data
            var queryFilter = new wsTransportManagement.queryFilter { ignoreClient = action.IgnoreClient };
            // No custom filter, limit or offset is set, so all status types come back in one call.
            var requestParams = new wsTransportManagement.requestParams() { queryFilter = queryFilter };
            // A null answer becomes an empty array, so the Length check and list copy below do not
            // fail.
            wsTransportManagement.shipmentStatusType[] shipmentStatusTypes = GetWsTransportManagement(true).getShipmentStatusTypesByFilters(TransportLoginUser, requestParams) ?? new wsTransportManagement.shipmentStatusType[0];

            // The sync runs even for an empty result, before the check below, with no filter and
            // true as the fifth argument.
            SmartUtilWsSOAP.SyncWsListWithLocalDB(/*action*/null, typeof(CsShipmentStatusType), /*filter*/null, new List<object>(shipmentStatusTypes), true, /*preserveLocalItems*/false, null);

            if (shipmentStatusTypes.Length == 0)
            {
                // Thrown only after the sync, so by then the local status types have already been
                // synced with the empty result.
                throw new ZalraRixException("lang:errorNoShipmentStatusTypesFound");
            }
            
            //Finished
            return true;
        }

        #endregion
        #region WsUpdateLocal

        /// <summary>
        /// Update the local Data tables "csStockTransfer" and "csStockTransferItem"
        /// </summary>
        /// <returns></returns>
        public static bool WsUpdateLocalStockTransfersByStorage(WsUpdateLocalStockTransfersByStorage action, string storage, bool useAfterImportTime, DateTime lastImportTime, int partLength)
        {
            // Offset is kept locally because a new query filter is built on every pass.
            int offset = 0;
            // Incremental fetching needs both the caller's request and a non-default
            // lastImportTime.
            useAfterImportTime &= lastImportTime != default(DateTime);

            List<wsStandardInfo.stockTransfer> importedList = new List<wsStandardInfo.stockTransfer>();
            while (true)
            {
                // The filter list is rebuilt on every pass with the same content; only the offset
                // changes between pages.
                List<wsStandardInfo.customFilter> csFilters = new List<wsStandardInfo.customFilter>();
                var csFilter1 = new wsStandardInfo.customFilter { property = "storage", @operator = "=", value1 = storage };
                csFilters.Add(csFilter1);

                if (action.IgnoreTemporaryShipments == true)
                {
                    // This service compares temporary with "false", while the shipment loader
                    // compares it with "0".
                    var csFilter = new wsStandardInfo.customFilter() { filterListCondition = "OR", filters = new wsStandardInfo.customFilter[] { new wsStandardInfo.customFilter { property = "temporary", @operator = "isnull" }, new wsStandardInfo.customFilter { property = "temporary", @operator = "=", value1 = "false" } } };
                    csFilters.Add(csFilter);
                }

                var customFilter = new wsStandardInfo.customFilter() { filterListCondition = "AND", filters = csFilters.ToArray() };
                // offsetSpecified is always true here, so the first page is sent explicitly with
                // offset 0.
                var queryFilter = new wsStandardInfo.queryFilter { afterImportTime = lastImportTime, afterImportTimeSpecified = useAfterImportTime, limit = partLength, limitSpecified = true, offset = offset, offsetSpecified = true, customFilter = customFilter };

                var result = GetWsStandardInfo(true).getStockTransfersByFilters(StockTransferLoginUser, new wsStandardInfo.requestParams() { queryFilter = queryFilter });

                //End Ws Calls
                if (result == null || result.Length == 0)
                {
                    break;
                }
                importedList.AddRange(result);

                // Same paging rule as above: a page shorter than partLength is the last one.
                if (result.Length < partLength)
                {
                    break;
                }
                offset += partLength;
            }

            // These capture parameters name the header and item types and the local subset that
            // SyncCaptures works on.
            SyncCaptureParams capParams = new SyncCaptureParams();
            capParams.CaptureType = typeof(CsStockTransfer);
            capParams.ItemType = typeof(CsStockTransferItem);
            // The where text limits the capture to this storage; a null storage makes the
            // null-conditional call return null and the text becomes storage = ''.
            capParams.CaptureWhere = "storage = '" + storage?.Replace("'", "''") + "'";
            // The list is marked incomplete no matter whether useAfterImportTime was applied.
            capParams.ListIsComplete = false;
            capParams.ExcludeItems = false;
            capParams.SetCaptureProcessedAndSended = true;

            // SyncCaptures receives the collected list along with the service element type
            // stockTransfer.
            SyncCaptures(action, new List<object>(importedList), typeof(wsStandardInfo.stockTransfer), capParams);

            //Finished
            return true;
        }

        /// <summary>
        /// Update the local Data tables "CsStockTransferOrder" and "CsStockTransferOrderItem" by stockTransferOrderNo
        /// </summary>
        /// <returns></returns>
        public static bool WsUpdateLocalStockTransferOrderByNoAndStockTransferType(WsUpdateLocal action, string orderNo, int stockTransferType)
        {
            // Request values are passed as strings in the order order number, then transfer type;
            // GetOrdersAndSync picks the service call from the enum value.
            var requestArr = new List<string>() { orderNo, stockTransferType.ToString() };
            return GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalStockTransferOrderByNoAndStockTransferType, requestArr, action);
        }

        /// <summary>
        /// Update the local Data tables "CsStockTransferOrder" and "CsStockTransferOrderItem"
        /// </summary>
        /// <returns></returns>
        public static bool WsUpdateLocalStockTransferOrders(WsUpdateLocal action)
        {
            // A null request list is passed because this variant has no parameters.
            return GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalStockTransferOrders, null, action);
        }

        /// <summary>
        /// Update the local Data tables "CsStockTransferOrder" and "CsStockTransferOrderItem" by stockTransferType
        /// </summary>
        /// <returns></returns>
        public static bool WsUpdateLocalStockTransferOrdersByStockTransferType(WsUpdateLocal action, int stockTransferType)
        {
            // The only request value is the transfer type, given as a string.
            var requestArr = new List<string>() { stockTransferType.ToString() };
            return GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalStockTransferOrdersByStockTransferType, requestArr, action);
        }

        /// <summary>
        /// Update the local Data tables "CsStorageLocation" for one specific storage
        /// </summary>
        /// <returns></returns>
        public static bool WsUpdateLocalStorageLocationByStorage(string storage)
        {
            //Load Data
            wsStandardInfo.storageLocation[] storageLocations = GetWsStandardInfo(true).getStorageLocationByStorage(StockTransferLoginUser, storage) ?? new wsStandardInfo.storageLocation[0];

            // Syncs only local rows of this storage, even when the result is empty, with true as
            // the fifth argument.
            SmartUtilWsSOAP.SyncWsListWithLocalDB(/*action*/null, typeof(CsStorageLocation), "Storage = '" + storage?.Replace("'", "''") + "'", new List<object>(storageLocations), true, /*preserveLocalItems*/false, null);

            if (storageLocations.Length == 0)
            {
                // Thrown after the sync, so by then the local rows of this storage have been
                // synced with the empty result.
                throw new ZalraRixException("Der Lagerplatz bzw. die Filiale wurde nicht gefunden!");
            }

            //Finished
            return true;
        }

        /// <summary>
        /// Update the local Data tables "CsStorageLocation" for one specific storageBinCode
        /// </summary>
        /// <returns></returns>
        public static bool WsUpdateLocalStorageLocationByStorageBinCode(string storageBinCode)
        {
            //Load Data
            wsStandardInfo.storageLocation storageLocation = GetWsStandardInfo(true).getStorageLocationByStoragebinCode(StockTransferLoginUser, storageBinCode);
            // The single answer is wrapped in a list, and null becomes an empty list, so the sync
            // call below works for both cases.
            var storageLocations = storageLocation == null ? new List<object>() : new List<object>() { storageLocation };

            // Filters local rows by the bin code and syncs before the null check below.
            SmartUtilWsSOAP.SyncWsListWithLocalDB(/*action*/null, typeof(CsStorageLocation), "StorageBinCode = '" + storageBinCode?.Replace("'", "''") + "'", storageLocations, true, /*preserveLocalItems*/false, null);
            if (storageLocation == null)
            {
                throw new ZalraRixException("Der Lagerplatz bzw. die Filiale wurde nicht gefunden!");
            }

            //Finished
            return true;
        }

        /// <summary>
        /// Update the local Data tables "CsStorageLocationProposal" und "CsStorageLocation" for one specific stockTransferOrderNo
        /// </summary>
        /// <returns></returns>
        public static bool WsUpdateLocalStorageLocationProposalsByStockTransferOrderNo(string orderno, bool allowNoData)
        {
            // When the caller already has a DataCapture transaction open, this method neither
            // begins, commits nor rolls back; the caller owns it.
            bool alreadyInTrans = DataAccess.IsInTransaction(EDatabase.DataCapture);

            //Load Data
            BaseMasterData.Shared.wsStandardInfo.storageLocationProposal[] storageLocationProposals = GetWsStandardInfo(true).getStorageLocationProposalsByStockTransferOrderNo(StockTransferLoginUser, orderno) ?? new wsStandardInfo.storageLocationProposal[0];

            // Prepare to save
            List<string> productWsIds = new List<string>();
            // Locations are deduplicated by id, and the first occurrence of each is kept.
            List<wsStandardInfo.storageLocation> storageLocationList = new List<wsStandardInfo.storageLocation>();
            foreach (wsStandardInfo.storageLocationProposal storageLocationProposal in storageLocationProposals)
            {
                // Every proposal must carry a product and a storageLocation here; a null one
                // throws before any write starts.
                if (!productWsIds.Contains(storageLocationProposal.product.id))
                {
                    productWsIds.Add(storageLocationProposal.product.id);
                }
                if (!storageLocationList.Exists(x => x.id == storageLocationProposal.storageLocation.id))
                {
                    storageLocationList.Add(storageLocationProposal.storageLocation);
                }
            }
            // Save
            if (!alreadyInTrans) { DataAccess.BeginTransaction(EDatabase.DataCapture); }
            // Deletes all local proposals for each product found, including those from other
            // orders, then syncs locations before the proposals that reference them.
            try
            {
                foreach (string productWsId in productWsIds)
                {
                    DataAccess.SendSqlWithoutResult(typeof(CsStorageLocationProposal), "DELETE FROM csstoragelocationproposal WHERE productWsId = '" + productWsId?.Replace("'", "''") + "'");
                }
                // Both syncs run with no filter and false as the fifth argument.
                SmartUtilWsSOAP.SyncWsListWithLocalDB(/*action*/null, typeof(CsStorageLocation), /*filter*/null, new List<object>(storageLocationList), false, /*preserveLocalItems*/false, null);
                SmartUtilWsSOAP.SyncWsListWithLocalDB(/*action*/null, typeof(CsStorageLocationProposal), /*filter*/null, new List<object>(storageLocationProposals), false, /*preserveLocalItems*/false, null);
            }
            catch
            {
                // Only a transaction opened here is rolled back; the bare throw keeps the original
                // exception and stack trace.
                if (!alreadyInTrans) { DataAccess.RollbackTransaction(EDatabase.DataCapture); }
                throw;
            }
            // An empty result still commits, but with no products nothing was deleted.
            if (!alreadyInTrans) { DataAccess.CommitTransaction(EDatabase.DataCapture); }

            //No data found
            if (storageLocationProposals.Length == 0 && !allowNoData)
            {
                // Raised after the commit, so a caller that passes allowNoData false still keeps
                // any data written above.
                throw new ZalraRixException("Keine Lagerplatzvorschläge gefunden!");
            }

            //Finished
            return true;
        }

        /// <summary>
        /// Builds a single filter on stockTransferOrderId; a default lastImportTime makes the
        /// shared loader fetch everything.
        /// </summary>
        public static bool WsUpdateLocalStorageLocationProposalsByStockTransferOrderIdAndFilters(DateTime lastImportTime, int partLength, string stockTransferOrderWsId, bool allowNoData)
        {
            wsStandardInfo.customFilter customFilter = new wsStandardInfo.customFilter { property = "stockTransferOrderId", @operator = "=", value1 = stockTransferOrderWsId };

            return WsUpdateLocalStorageLocationProposalsByFilters(lastImportTime, partLength, customFilter, allowNoData);
        }


        /// <summary>
        /// Same as the stock-transfer-order variant, but filters on picklistOrderId.
        /// </summary>
        public static bool WsUpdateLocalStorageLocationProposalsByPicklistOrderIdAndFilters(DateTime lastImportTime, int partLength, string picklistOrderWsId, bool allowNoData)
        {
            wsStandardInfo.customFilter customFilter = new wsStandardInfo.customFilter { property = "picklistOrderId", @operator = "=", value1 = picklistOrderWsId };

            return WsUpdateLocalStorageLocationProposalsByFilters(lastImportTime, partLength, customFilter, allowNoData);
        }

        /// <summary>
        /// Update the local Data table "CsStorageLocationProposal" by productId
        /// </summary>
        /// <returns></returns>
        public static bool WsUpdateLocalStorageLocationProposalsByProductIdAndFilters(WsUpdateLocalStorageLocationProposalsByProductIdAndFilters action)
        {
            //Load Data
            var importedList = new List<wsStandardInfo.storageLocationProposal>();

            // The resolved id feeds the service filter, and the quoted SQL filter serves both the
            // import time lookup and the sync.
            string productWsId = SmartUtil.ReplacePlaceholdersWithValues(action.ProductWsId);
			string filter = "productWsId = '" + productWsId?.Replace("'", "''") + "'";
            var lastImportTime = DataAccess.Max<DateTime>(typeof(CsStorageLocationProposal), filter, "importTime");
            bool useImportTime = (action.UseAfterImportTime && lastImportTime != default(DateTime));
            // Incremental fetching is used when the action asks for it and a local importTime
            // exists for this product.
            var queryFilter = new wsStandardInfo.queryFilter { afterImportTime = lastImportTime, afterImportTimeSpecified = useImportTime, limit = action.PartLength, limitSpecified = true, ignoreClient = action.IgnoreClient };

            // Load only for specific ProductWsId
            wsStandardInfo.customFilter customFilter = new wsStandardInfo.customFilter { property = "product.id", @operator = "=", value1 = productWsId };

            while (true)
            {
                // Each page uses the same product.id filter, and the fourth argument of the
                // service call is left null.
                var result = GetWsStandardInfo(true).getStorageLocationProposalsByFilters(StockTransferLoginUser, queryFilter, customFilter, null) ?? new wsStandardInfo.storageLocationProposal[0];

                // Like the other loaders in this file, a null answer is first replaced with an
                // empty array.
                importedList.AddRange(result);

                // With no separate empty check, an empty page ends the loop here, since 0 is below
                // any positive PartLength.
                if (result.Length < action.PartLength)
                {
                    break;
                }
                queryFilter.offset += action.PartLength;
                queryFilter.offsetSpecified = true;
            }

            // The fifth argument is true only when the full set for this product was requested
            // rather than just changes.
            SmartUtilWsSOAP.SyncWsListWithLocalDB(action, typeof(CsStorageLocationProposal), filter, new List<object>(importedList), !useImportTime, /*preserveLocalItems*/false, null);

            //No data found
            if (action.ThrowExceptionOnEmptyResult == true && importedList.Count == 0)
            {
                // Unlike the shipment loader, this throws on an empty fetch even if local rows for
                // the product already exist.
                throw new ZalraRixException("Keine Lagerplätze bzw. Filialen gefunden!");
            }

            //Finished
            return true;
        }

        /// <summary>
        /// Update the local Data tables "CsStorageLocationProposal" und "CsStorageLocation" by filters
        /// </summary>
        /// <returns></returns>
        public static bool WsUpdateLocalStorageLocationProposalsByFilters(DateTime lastImportTime, int partLength, wsStandardInfo.customFilter customFilter, bool allowNoData)
        {
            // Offset is kept locally because a new query filter is built on every pass.
            int offset = 0;
            bool alreadyInTrans = DataAccess.IsInTransaction(EDatabase.DataCapture);

            var importedList = new List<wsStandardInfo.storageLocationProposal>();
            while (true)
            {
                // Incremental fetching here depends only on lastImportTime being non-default;
                // there is no separate switch.
                var queryFilter = new wsStandardInfo.queryFilter { afterImportTime = lastImportTime, afterImportTimeSpecified = (lastImportTime != default(DateTime)), limit = partLength, limitSpecified = true, offset = offset, offsetSpecified = true };
                
                //Load Data
                BaseMasterData.Shared.wsStandardInfo.storageLocationProposal[] storageLocationProposals = GetWsStandardInfo(true).getStorageLocationProposalsByFilters(StockTransferLoginUser, queryFilter, customFilter, null) ?? new wsStandardInfo.storageLocationProposal[0];

                importedList.AddRange(storageLocationProposals);

                // A page shorter than partLength, including an empty one, ends the loop; e.g.
                // partLength 50 with 120 proposals gives 50, 50 and 20.
                if (storageLocationProposals.Length < partLength)
                {
                    break;
                }
                offset += partLength;
            }

            // Prepare to save
            List<string> productWsIds = new List<string>();
            // As above, locations are deduplicated by id and products by id before anything is
            // written.
            List<wsStandardInfo.storageLocation> storageLocationList = new List<wsStandardInfo.storageLocation>();
            foreach (wsStandardInfo.storageLocationProposal storageLocationProposal in importedList)
            {
                if (!productWsIds.Contains(storageLocationProposal.product.id))
                {
                    productWsIds.Add(storageLocationProposal.product.id);
                }
                if (!storageLocationList.Exists(x => x.id == storageLocationProposal.storageLocation.id))
                {
                    storageLocationList.Add(storageLocationProposal.storageLocation);
                }
            }
            // Save
            if (!alreadyInTrans) { DataAccess.BeginTransaction(EDatabase.DataCapture); }
            // Deletes local proposals per product, then syncs locations first and proposals
            // second, all inside one transaction when this method opened it.
            try
            {
                foreach (string productWsId in productWsIds)
                {
                    DataAccess.SendSqlWithoutResult(typeof(CsStorageLocationProposal), "DELETE FROM csstoragelocationproposal WHERE productWsId = '" + productWsId?.Replace("'", "''") + "'");
                }
                SmartUtilWsSOAP.SyncWsListWithLocalDB(/*action*/null, typeof(CsStorageLocation), /*filter*/null, new List<object>(storageLocationList), false, /*preserveLocalItems*/false, null);
                SmartUtilWsSOAP.SyncWsListWithLocalDB(/*action*/null, typeof(CsStorageLocationProposal), /*filter*/null, new List<object>(importedList), false, /*preserveLocalItems*/false, null);
            }
            catch
            {
                if (!alreadyInTrans) { DataAccess.RollbackTransaction(EDatabase.DataCapture); }
                throw;
            }
            // Commits only a transaction opened here; a caller's transaction stays open.
            if (!alreadyInTrans) { DataAccess.CommitTransaction(EDatabase.DataCapture); }

            //No data found
            if (importedList.Count == 0 && !allowNoData)
            {
                // Thrown after the commit, so written data stays when allowNoData is false.
                throw new ZalraRixException("Keine Lagerplatzvorschläge gefunden!");
            }

            //Finished
            return true;
        }

        /// <summary>
        /// Update the local Data tables "CsStorageLocationProposal" und "CsStorageLocation" for one specific picklistOrderNo
        /// </summary>
        /// <returns></returns>
        public static bool WsUpdateLocalStorageLocationProposalsByPicklistOrderNo(string orderno, bool allowNoData)
        {
            // Same flow as the stock transfer order variant, but it calls the picking service with
            // PickingLoginUser and its types, and still writes into CsStorageLocation and
            // CsStorageLocationProposal.
            bool alreadyInTrans = DataAccess.IsInTransaction(EDatabase.DataCapture);

            //Load Data
            BaseMasterData.Shared.wsPicking.storageLocationProposal[] storageLocationProposals = GetWsPicking(true).getStorageLocationProposalsByPicklistOrderNo(PickingLoginUser, orderno) ?? new wsPicking.storageLocationProposal[0];

            // Prepare to save
            List<string> productWsIds = new List<string>();
            List<wsPicking.storageLocation> storageLocationList = new List<wsPicking.storageLocation>();
            foreach (wsPicking.storageLocationProposal storageLocationProposal in storageLocationProposals)
            {
                if (!productWsIds.Contains(storageLocationProposal.product.id))
                {
                    productWsIds.Add(storageLocationProposal.product.id);
                }
                if (!storageLocationList.Exists(x => x.id == storageLocationProposal.storageLocation.id))
                {
                    storageLocationList.Add(storageLocationProposal.storageLocation);
                }
            }
            // Save
            if (!alreadyInTrans) { DataAccess.BeginTransaction(EDatabase.DataCapture); }
            try
            {
                foreach (string productWsId in productWsIds)
                {
                    DataAccess.SendSqlWithoutResult(typeof(CsStorageLocationProposal), "DELETE FROM csstoragelocationproposal WHERE productWsId = '" + productWsId?.Replace("'", "''") + "'");
                }
                SmartUtilWsSOAP.SyncWsListWithLocalDB(/*action*/null, typeof(CsStorageLocation), /*filter*/null, new List<object>(storageLocationList), false, /*preserveLocalItems*/false, null);
                SmartUtilWsSOAP.SyncWsListWithLocalDB(/*action*/null, typeof(CsStorageLocationProposal), /*filter*/null, new List<object>(storageLocationProposals), false, /*preserveLocalItems*/false, null);
            }
            catch
            {
                if (!alreadyInTrans) { DataAccess.RollbackTransaction(EDatabase.DataCapture); }
                throw;
            }
            if (!alreadyInTrans) { DataAccess.CommitTransaction(EDatabase.DataCapture); }

            //No data found
            if (storageLocationProposals.Length == 0 && !allowNoData)
            {
                throw new ZalraRixException("Keine Lagerplatzvorschläge gefunden!");
            }

            //Finished
            return true;
        }

        /// <summary>
        /// Loads every storage location in one call and syncs the whole table, with no filter and
        /// true as the fifth argument.
        /// </summary>
        public static bool WsUpdateLocalStorageLocations(WsUpdateLocalStorageLocations action)
        {
            //Load Data
            BaseMasterData.Shared.wsStandardInfo.storageLocation[] storageLocations = GetWsStandardInfo(true).getAllStorageLocation(StockTransferLoginUser) ?? new wsStandardInfo.storageLocation[0];

            SmartUtilWsSOAP.SyncWsListWithLocalDB(/*action*/null, typeof(CsStorageLocation), /*filter*/null, new List<object>(storageLocations), true, /*preserveLocalItems*/false, null);

            //No data found
            if (action.ThrowExceptionOnEmptyResult == true && storageLocations.Length == 0)
            {
                // The throw is optional and comes after the sync, so by then the local table has
                // already been synced with the empty result.
                throw new ZalraRixException("Keine Lagerplätze bzw. Filialen gefunden!");
            }

            //Finished
            return true;
        }

        #endregion
    }
}
