/*
 * Defines actions that copy records from a remote webservice into the local data capture database.
 * The SOAP-only goods receipt action splits its order id field into single ids and calls the SOAP
 * update for each one, inside its own retry loop that falls back to a wait-for-connection dialog.
 * Each REST-only action resolves placeholders in its fields and builds two parallel filters from
 * them: a nested CustomFilter tree for the service and an AND-joined SQL where clause for the
 * matching local table. Both filters then go to SmartUtilWs.WsUpdateLocal together with a callback
 * for the REST call, a local existence check using the same where clause, and the not-found and
 * failed-transfer messages.
 */
using System;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Data;
using System.Linq;
using BaseMasterData.Shared.Webservice;
using System.Collections.Generic;
using BaseMasterData.Shared.Webservice.REST;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
	/// <summary>
	/// SOAP action that loads goods receipts for one or more purchase orders, with its own retry
	/// handling instead of SmartUtilWs.WsUpdateLocal.
	/// </summary>
	[Serializable]
	[SoapOnlyWsAction]
	public class WsUpdateLocalGoodsReceiptByPurchaseOrderId : WsUpdateLocal
	{
		/// <summary>
		/// May hold several order ids separated by commas or by semicolons; placeholders are
		/// resolved when Perform runs.
		/// </summary>
		public string OrderWsId;
		/// <summary>
		/// Passed unchanged to every per-order SOAP call.
		/// </summary>
		public bool IgnoreEmptyResult;
		
		/// <summary>
		/// Returns false when any order's update returns false or the user cancels the wait dialog,
		/// and returns true when every order succeeds or the user picks Ignore. Errors that are not
		/// retried leave as ZalraRixException.
		/// </summary>
		public override bool Perform()
		{
			// This SOAP-only action refuses to run only when REST is configured and the
			// project asks for an exception. With no webservice configured the check passes.
			if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
				throw new WebserviceNotImplementedException();

            // Placeholders are resolved once here for the whole list, and again for each single id
            // before its SOAP call.
            string orderIds = SmartUtil.ReplacePlaceholdersWithValues(OrderWsId);
            string[] orderIdArray;

            // A comma takes precedence over a semicolon, so "A,B;C" gives ["A", "B;C"]. Only "A;B"
            // gives ["A", "B"], and a value with neither separator stays a single id.
            if (orderIds.Contains(","))
                orderIdArray = orderIds.Split(',');
            else if (orderIds.Contains(";"))
                orderIdArray = orderIds.Split(';');
            else
                orderIdArray = new string[] { orderIds };

            // try the action for a configurable number of times (connection or webservice timeout when webservice is performing a long transaction)
            int i = 1;
            // The loop ends only by a return or a throw; i counts the attempt that is running.
            while (true)
            {
                // The connection test and login check run on every attempt, so a retry after a
                // lost connection first re-establishes the session.
                try
                {
                    // test connection to application server and check if a new login is required
                    if (SmartUtilWs.IsNewConnectionTestRequired(EWebservice.SOAP))
                        SmartUtilWs.TestWsConnection(EWebservice.SOAP);

                    // The login is prepared only after the connection test, because the test may
                    // be what makes a new login necessary.
                    if (SmartUtilWs.IsNewLoginRequired(EWebservice.SOAP))
                        SmartUtilWs.PrepareWsLoginUser(EWebservice.SOAP);

                    // execute action
                    foreach (var orderId in orderIdArray)
                    {
                        // cleanup string
                        var orderIdCleanup = orderId.Replace("'", "");

                        // Ids are handled in list order and quotes were stripped above, so
                        // "'4711'" is sent as "4711". The first failing id returns false, and
                        // orders already updated by earlier ids are kept.
                        if (!SmartUtilWsSOAP.WsUpdateLocalGoodsReceiptByPurchaseOrderId(SmartUtil.ReplacePlaceholdersWithValues(orderIdCleanup), IgnoreEmptyResult))
                            return false;
                    }

                    return true;
                }
                // timeout / connection lost
                catch (Exception wsException)
                {
                    // Rethrown unchanged so that errors already carrying a user message are not
                    // wrapped a second time.
                    if (wsException is ZalraRixException)
                        throw;

                    // Only status-page web exceptions count as timeouts and lead to a retry; any
                    // other exception is wrapped with the transfer failure message.
                    if (SmartUtilWs.IsStatusPageWebException(wsException))
                    {
                        // i starts at 1, so the first timeout falls through to the wait dialog and
                        // the second one throws, with the attempt count 2 formatted into the
                        // translated message.
                        if (i >= 2)
                            throw new ZalraRixException(string.Format(SmartUtil.Translate("lang:errorWebserviceTimeoutAfterAttempts"), i), wsException);
                    }
                    else
                        throw new ZalraRixException("Die Übertragung der Wareneingangsliste war nicht erfolgreich!", wsException);
                }

                // Reached only after a timeout that may be retried; ConnectionMode and Cancelable
                // decide how the dialog behaves.
                var waitForConnectionResult = SmartUtil.CurrentSmartForm.ShowWaitForConnection(ConnectionMode, EConnectionType.WsConnection, false, Cancelable);

                // Any result other than Cancel or Ignore leaves the switch, increments i and
                // starts another attempt.
                switch (waitForConnectionResult)
                {
                    // The user aborts, and the action reports failure.
                    case Webservice.WaitForConnection.WaitForConnectionResult.Cancel:
                        return false;
                    // The user skips the update, and the action reports success even though no
                    // order may have been loaded.
                    case Webservice.WaitForConnection.WaitForConnectionResult.Ignore:
                        return true;
                }

                // increment for next attempt
                i++;
            }
		}

		/// <summary>
		/// Reconciles the current order's captured items with their order items. A full capture
		/// completes its order item, while a partial capture splits off a completed order item and
		/// leaves the rest open.
		/// </summary>
		private void UpdateOrderItems()
		{
			// updates order item after merging them during the WS update
			bool wasInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
			// Joins a transaction the caller already opened and commits only a transaction that it
			// began itself.
			if (!wasInTransaction)
				DataAccess.BeginTransaction(EDatabase.DataCapture);

			// Only captured items of the current order that are not deleted are considered.
			foreach (SDataClassItem existingItemData in DataAccess.GetAll(SmartUtil.CurrentPluginConfig.ItemTableType, "orderId = " + SmartUtil.CurrentOrder.Id + " AND deleted = 0").Cast<SDataClassItem>())
			{
				// Captured items whose order item is already processed are skipped, so a second
				// run does not complete or split them again.
				if (DataAccess.Exists(SmartUtil.CurrentPluginConfig.OrderItemTableType, "id = " + existingItemData.OrderItemId + " AND processed = 1"))
					continue;

				// The order item is looked up by the captured item's webservice id, not by its
				// local OrderItemId.
				SDataClassOrderItem orderItem = (SDataClassOrderItem)DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderItemTableType, "wsId = '" + existingItemData.OrderItemWsId + "'");

				// Quantity is nullable, and a null quantity compares as false here, so it takes
				// the split branch and counts as 0 there.
				if (existingItemData.Quantity >= orderItem.GetMapped<double>(EMappingColumns.TargetQuantity))
				{
					orderItem.SetMapped(EMappingColumns.Quantity, existingItemData.Quantity);
					orderItem.Set("StorageBinCode", existingItemData.Get("StorageBinCode"));
					orderItem.InProgress = true;
					orderItem.Processed = true;

					DataAccess.Update(orderItem);
				}
				else
				{
					// Partial capture: with a target of 10 and a captured quantity of 4, a new
					// processed order item gets target 4 and quantity 4. The original order item
					// keeps the remaining target of 6 and stays open.
					SDataClassOrderItem newOrderItem = (SDataClassOrderItem)SmartUtilWs.AssumeFromOrderItemWs(orderItem, SmartUtil.CurrentPluginConfig.OrderItemTableType);
					// The copy keeps the same webservice id, so both parts map back to the same
					// remote order item.
					newOrderItem.WsId = orderItem.WsId;

					// Computed before any target is changed; in the example this is 10 - 4 = 6.
					double targetQuantity = orderItem.GetMapped<double>(EMappingColumns.TargetQuantity) - (existingItemData.Quantity ?? 0);

					newOrderItem.SetMapped(EMappingColumns.TargetQuantity, existingItemData.Quantity);
					newOrderItem.SetMapped(EMappingColumns.Quantity, existingItemData.Quantity);
					newOrderItem.Set("StorageBinCode", existingItemData.Get("StorageBinCode"));
					newOrderItem.InProgress = true;
					newOrderItem.Processed = true;

					DataAccess.Insert(newOrderItem);

					// The captured item is moved to the new order item, so its quantity belongs to
					// the completed part and not to the remaining open part.
					existingItemData.OrderItemId = newOrderItem.Id;

					DataAccess.Update(existingItemData);

					orderItem.SetMapped(EMappingColumns.TargetQuantity, targetQuantity);

					DataAccess.Update(orderItem);
				}
			}

			if (!wasInTransaction)
				DataAccess.CommitTransaction(EDatabase.DataCapture);
		}
	}

    /// <summary>
    /// REST action that loads the container transfers of one tour instance.
    /// </summary>
    [Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalContainerTransfersByFilters : WsUpdateLocalCapturesByFilters
    {
        public string TourInstanceWsId;

        public override bool Perform()
        {
            List<string> customFilterWheres = new List<string>();
            List<CustomFilter> customFilters = new List<CustomFilter>();

            // The only criterion is the tour instance id with "=". Both the service filter list
            // and the local where list are passed to the helper.
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsContainerTransfer), nameof(CsContainerTransfer.TourInstanceWsId)), SmartUtil.ReplacePlaceholdersWithValues(TourInstanceWsId), customFilterWheres, customFilters, "=");

            // The local where parts are joined with AND; with a single part the where clause is
            // just that part.
            string dataCaptureFilterWhere = string.Join(" AND ", customFilterWheres);
            // More than one filter is wrapped in an AND group and a single filter in a group with
            // no condition; an empty list gives null, meaning no service filter.
            CustomFilter customFilter = customFilters.Count > 0 ? new CustomFilter() { FilterListCondition = customFilters.Count > 1 ? "AND" : null, Filters = customFilters } : null;

            // WsUpdateLocal receives the REST callback, a local existence check built from the
            // same where clause, and two messages: first the one for no records found, then the
            // one for a failed transfer.
            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                // The REST-only guard sits inside the callback, so it runs when WsUpdateLocal
                // invokes the callback and not while the filters are being built.
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsREST.WsUpdateLocalContainerTransfersByFilters(this, dataCaptureFilterWhere, customFilter);
            }, () => { return DataAccess.Exists(typeof(CsContainerTransfer), dataCaptureFilterWhere); },
                "Es konnten keine Ladungsmittel gefunden werden!", "Die Übertragung der Ladungsmittel war nicht erfolgreich!");
        }
    }

    /// <summary>
    /// REST action that loads the goods receipts of one purchase order.
    /// </summary>
    [Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalGoodsReceiptsByFilters : WsUpdateLocalCapturesByFilters
    {
        public string OrderWsId;

        public override bool Perform()
        {
            string orderWsId = SmartUtil.ReplacePlaceholdersWithValues(OrderWsId);

            List<string> customFilterWheres = new List<string>();
            List<CustomFilter> customFilters = new List<CustomFilter>();

            // The resolved order id is matched against the receipt's purchase order property, with
            // one criterion for the service and one for the local table.
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsGoodsReceipt), nameof(CsGoodsReceipt.PurchaseOrderId)), orderWsId, customFilterWheres, customFilters, "=");

            string dataCaptureFilterWhere = string.Join(" AND ", customFilterWheres);
            CustomFilter customFilter = customFilters.Count > 0 ? new CustomFilter() { FilterListCondition = customFilters.Count > 1 ? "AND" : null, Filters = customFilters } : null;

            // Follows the same hand-over to WsUpdateLocal as the other REST actions, with goods
            // receipts as the local table for the existence check.
            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsREST.WsUpdateLocalGoodsReceiptsByFilters(this, dataCaptureFilterWhere, customFilter);
            }, () => { return DataAccess.Exists(typeof(CsGoodsReceipt), dataCaptureFilterWhere); },
                "Es konnten keine Wareneingänge gefunden werden!", "Die Übertragung der Wareneingänge war nicht erfolgreich!");
        }
    }

    /// <summary>
    /// REST action that loads the stock transfers of one stock transfer order.
    /// </summary>
    [Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalStockTransfersByFilters : WsUpdateLocalCapturesByFilters
    {
        public string OrderWsId;

        public override bool Perform()
        {
            string orderWsId = SmartUtil.ReplacePlaceholdersWithValues(OrderWsId);

            List<string> customFilterWheres = new List<string>();
            List<CustomFilter> customFilters = new List<CustomFilter>();

            // The single criterion is the stock transfer order id property, compared with "=".
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsStockTransfer), nameof(CsStockTransfer.StocktransferOrderId)), orderWsId, customFilterWheres, customFilters, "=");

            string dataCaptureFilterWhere = string.Join(" AND ", customFilterWheres);
            CustomFilter customFilter = customFilters.Count > 0 ? new CustomFilter() { FilterListCondition = customFilters.Count > 1 ? "AND" : null, Filters = customFilters } : null;

            // The existence check and the messages refer to the local stock transfer table.
            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsREST.WsUpdateLocalStockTransfersByFilters(this, dataCaptureFilterWhere, customFilter);
            }, () => { return DataAccess.Exists(typeof(CsStockTransfer), dataCaptureFilterWhere); },
                "Es konnten keine Umlagerungen gefunden werden!", "Die Übertragung der Umlagerungen war nicht erfolgreich!");
        }
    }

    /// <summary>
    /// REST action that loads the picklists of one picklist order, leaving out temporary picklists
    /// on the service side.
    /// </summary>
    [Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalPicklistsByFilters : WsUpdateLocalCapturesByFilters
    {
        public string OrderWsId;

        public override bool Perform()
        {
            string orderWsId = SmartUtil.ReplacePlaceholdersWithValues(OrderWsId);

            List<string> customFilterWheres = new List<string>();
            List<CustomFilter> customFilters = new List<CustomFilter>();

            // temporary picklists should not be loaded
            customFilters.Add(new CustomFilter()
            {
                FilterListCondition = "OR",
                Filters = new List<CustomFilter>()
                {
                    new CustomFilter() { Property = "temporary", Value1 = "0", Operator = "=" },
                    new CustomFilter() { Property = "temporary", Operator = "IS NULL" }
                }
            });

            // The temporary-picklist group is already in the list, so once the order criterion is
            // added there are two filters and they get combined with AND. The temporary condition
            // exists only in the service filter; the local where clause holds only the order
            // criterion.
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsPicklist), nameof(CsPicklist.PicklistOrderId)), orderWsId, customFilterWheres, customFilters, "=");

            string dataCaptureFilterWhere = string.Join(" AND ", customFilterWheres);
            CustomFilter customFilter = customFilters.Count > 0 ? new CustomFilter() { FilterListCondition = customFilters.Count > 1 ? "AND" : null, Filters = customFilters } : null;

            // The local existence check therefore also counts temporary picklists already stored
            // locally for this order.
            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsREST.WsUpdateLocalPicklistsByFilters(this, dataCaptureFilterWhere, customFilter);
            }, () => { return DataAccess.Exists(typeof(CsPicklist), dataCaptureFilterWhere); },
                "Es konnten keine Kommissionierung gefunden werden!", "Die Übertragung der Kommissionierungen war nicht erfolgreich!");
        }
    }

    /// <summary>
    /// REST action that loads stock records using any combination of product, item and location
    /// criteria. Every criterion that is set adds one service filter and one local where part, and
    /// all of them are combined with AND.
    /// </summary>
    [Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalStoragesByFilters : WsUpdateLocalCapturesByFilters
    {
        /// <summary>
        /// Matched against product number, customer and vendor article number, EAN and, where
        /// variants exist, GTIN.
        /// </summary>
        public string Barcode;
        public string Articleno;
        public string Ean;
        public string ProductWsId;
        public string SerialNo;
        public string Storage;
        public string StorageBinCode;
        public string StorageSection;
        public string Batch;
        public string ColorNo;
        public string ContainerProductSerialNo1;
        public string ContainerProductSerialNo2;
        public string StorageLocationWsId;
        /// <summary>
        /// Unlike the other criteria, this one is always added, even when it is empty.
        /// </summary>
        public string InStock;
        /// <summary>
        /// Comparison operator for InStock; when empty, "=" is used.
        /// </summary>
        public string InStockOperator;

        /// <summary>
        /// Sets the inherited progress title and the empty-result message used for stock loads.
        /// </summary>
        public WsUpdateLocalStoragesByFilters()
        {
            ProgressBarTitle = "Lagerbestände";
            ErrorEmptyResult = "Kein Lagerbestand gefunden!";
        }

        public override bool Perform()
        {
            List<string> customFilterWheres = new List<string>();
            List<CustomFilter> customFilters = new List<CustomFilter>();

            string inStock = SmartUtil.ReplacePlaceholdersWithValues(InStock);
            // The stock quantity criterion is added before the empty-checks of the other fields,
            // using the configured operator or "=".
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsStorage), nameof(CsStorage.InStock)), inStock, customFilterWheres, customFilters, !string.IsNullOrEmpty(InStockOperator) ? InStockOperator : "=");

            string barcode = SmartUtil.ReplacePlaceholdersWithValues(Barcode);
            // The barcode is matched remotely on product fields, while locally it is first
            // resolved to product webservice ids.
            if (!string.IsNullOrEmpty(barcode))
            {
                // Whether the local variant table exists decides if GTIN is matched remotely and
                // locally, so both sides stay in step.
                bool productVariantTableExists = DataAccess.TableExists(typeof(CsProductVariant));

                CustomFilter customFilterBarcode = new CustomFilter()
                {
                    Filters = new List<CustomFilter>()
                    {
                        new CustomFilter() { Property = "product.no", Operator = "=", Value1 = barcode },
                        new CustomFilter() { Property = "product.customerArticleNo", Operator = "=", Value1 = barcode },
                        new CustomFilter() { Property = "product.vendorArticleno", Operator = "=", Value1 = barcode },
                        new CustomFilter() { Property = "product.ean", Operator = "=", Value1 = barcode }
                    },
                    FilterListCondition = "OR"
                };

                if (productVariantTableExists)
                    customFilterBarcode.Filters.Add(new CustomFilter() { Property = "product.productVariants.gtin", Operator = "=", Value1 = barcode });

                customFilters.Add(customFilterBarcode);

                // only for creation of local db statement!
                string barcodeSql = barcode.Replace("'", "''");
                // Quotes are doubled for the SQL literal, so O'Neil becomes O''Neil; the remote
                // filter gets the raw value.
                string originalWhere = "articleno = '" + barcodeSql + "' OR customerArticleNo = '" + barcodeSql + "' OR vendorArticleno = '" + barcodeSql + "' OR ean = '" + barcodeSql + "'";
                if (productVariantTableExists)
                    originalWhere += " OR wsId IN (SELECT productWsId FROM csproductvariant WHERE gtin = '" + barcodeSql + "')";

                // Each matching local product becomes a quoted webservice id, so two matches give
                // 'P1','P2' inside the IN list of the local where clause.
                IEnumerable<string> products = DataAccess.GetAll<CsProduct>(originalWhere).Select(x => "'" + x.WsId + "'");

                customFilterWheres.Add("productWsId IN (" + string.Join(",", products) + ")");
            }

            // An article number is matched on three product fields remotely but only on articleno
            // in the local where clause.
            string articleNo = SmartUtil.ReplacePlaceholdersWithValues(Articleno);
            if (!string.IsNullOrEmpty(articleNo))
            {
                customFilters.Add(new CustomFilter()
                {
                    Filters = new List<CustomFilter>()
                    {
                        new CustomFilter() { Property = "product.no", Operator = "=", Value1 = articleNo },
                        new CustomFilter() { Property = "product.customerArticleNo", Operator = "=", Value1 = articleNo },
                        new CustomFilter() { Property = "product.vendorArticleno", Operator = "=", Value1 = articleNo }
                    },
                    FilterListCondition = "OR"
                });

                // only for creation of local db statement!
                customFilterWheres.Add("articleno = '" + articleNo.Replace("'", "''") + "'");
            }

            // An EAN is matched on the product's EAN both remotely and locally.
            string ean = SmartUtil.ReplacePlaceholdersWithValues(Ean);
            if (!string.IsNullOrEmpty(ean))
            {
                customFilters.Add(new CustomFilter() { Property = "product.ean", Operator = "=", Value1 = ean });

                // only for creation of local db statement!
                customFilterWheres.Add("ean = '" + ean.Replace("'", "''") + "'");
            }

            // The product webservice id is compared with product.id on the service and with
            // productWsId locally.
            string productWsId = SmartUtil.ReplacePlaceholdersWithValues(ProductWsId);
            if (!string.IsNullOrEmpty(productWsId))
            {
                customFilters.Add(new CustomFilter() { Property = "product.id", Operator = "=", Value1 = productWsId });

                // only for creation of local db statement!
                customFilterWheres.Add("productWsId = '" + productWsId.Replace("'", "''") + "'");
            }

            // A serial number is an item-level field: the service filters on items.serialNo, while
            // locally the stock record id must appear as a captureId among the storage items with
            // that serial.
            string serialNo = SmartUtil.ReplacePlaceholdersWithValues(SerialNo);
            if (!string.IsNullOrEmpty(serialNo))
            {
                customFilters.Add(new CustomFilter() { Property = "items.serialNo", Operator = "=", Value1 = serialNo });

                // only for creation of local db statement!
                customFilterWheres.Add("id IN (SELECT captureId FROM csstorageitem WHERE serialNo = '" + serialNo.Replace("'", "''") + "')");
            }

            // Storage, bin code and section are direct stock columns, so the shared helper builds
            // both criteria.
            string storage = SmartUtil.ReplacePlaceholdersWithValues(Storage);
            if (!string.IsNullOrEmpty(storage))
                SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsStorage), nameof(CsStorage.Storage)), storage, customFilterWheres, customFilters, "=");

            string storageBinCode = SmartUtil.ReplacePlaceholdersWithValues(StorageBinCode);
            if (!string.IsNullOrEmpty(storageBinCode))
                SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsStorage), nameof(CsStorage.StorageBinCode)), storageBinCode, customFilterWheres, customFilters, "=");

            string storageSection = SmartUtil.ReplacePlaceholdersWithValues(StorageSection);
            if (!string.IsNullOrEmpty(storageSection))
                SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsStorage), nameof(CsStorage.StorageSection)), storageSection, customFilterWheres, customFilters, "=");

            // A batch is matched through the storage items in the same way as a serial number.
            string batch = SmartUtil.ReplacePlaceholdersWithValues(Batch);
            if (!string.IsNullOrEmpty(batch))
            {
                customFilters.Add(new CustomFilter() { Property = "items.batchNo", Operator = "=", Value1 = batch });

                // only for creation of local db statement!
                customFilterWheres.Add("id IN (SELECT captureId FROM csstorageitem WHERE batchNo = '" + batch.Replace("'", "''") + "')");
            }

            // The storage location is compared with storageLocationId remotely and with
            // storageLocationWsId locally.
            string storageLocationWsId = SmartUtil.ReplacePlaceholdersWithValues(StorageLocationWsId);
            if (!string.IsNullOrEmpty(storageLocationWsId))
            {
                customFilters.Add(new CustomFilter() { Property = "storageLocationId", Operator = "=", Value1 = storageLocationWsId });

                // only for creation of local db statement!
                customFilterWheres.Add("storageLocationWsId = '" + storageLocationWsId.Replace("'", "''") + "'");
            }

            // Both container product serial numbers go through the storage items in the same way
            // as serial and batch.
            string containerProductSerialNo1 = SmartUtil.ReplacePlaceholdersWithValues(ContainerProductSerialNo1);
            if (!string.IsNullOrEmpty(containerProductSerialNo1))
            {
                customFilters.Add(new CustomFilter() { Property = "items.containerProductSerialNo1", Operator = "=", Value1 = containerProductSerialNo1 });

                // only for creation of local db statement!
                customFilterWheres.Add("id IN (SELECT captureId FROM csstorageitem WHERE containerProductSerialNo1 = '" + containerProductSerialNo1.Replace("'", "''") + "')");
            }

            string containerProductSerialNo2 = SmartUtil.ReplacePlaceholdersWithValues(ContainerProductSerialNo2);
            if (!string.IsNullOrEmpty(containerProductSerialNo2))
            {
                customFilters.Add(new CustomFilter() { Property = "items.containerProductSerialNo2", Operator = "=", Value1 = containerProductSerialNo2 });

                // only for creation of local db statement!
                customFilterWheres.Add("id IN (SELECT captureId FROM csstorageitem WHERE containerProductSerialNo2 = '" + containerProductSerialNo2.Replace("'", "''") + "')");
            }

            // When no criterion was added the local where clause is empty, and the service filter
            // is null only if no filter was added at all.
            string dataCaptureFilterWhere = string.Join(" AND ", customFilterWheres);
            CustomFilter customFilter = customFilters.Count > 0 ? new CustomFilter() { FilterListCondition = customFilters.Count > 1 ? "AND" : null, Filters = customFilters } : null;

            // The existence check runs against the local stock table with the combined where
            // clause.
            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsREST.WsUpdateLocalStoragesByFilters(this, dataCaptureFilterWhere, customFilter);
            }, () => { return DataAccess.Exists(typeof(CsStorage), dataCaptureFilterWhere); },
                "Es konnten keine Lagerbestände gefunden werden!", "Die Übertragung der Lagerbestände war nicht erfolgreich!");
        }
    }

    /// <summary>
    /// REST action that loads inventories, optionally only those acquired after a given time, and
    /// by default not the temporary ones.
    /// </summary>
    [Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalInventoriesByFilters : WsUpdateLocalCapturesByFilters
    {
        /// <summary>
        /// Exact parse format for AfterAcquisitionTime, applied with the invariant culture.
        /// </summary>
        public string AfterAcquisitionTimeFormat = "dd.MM.yyyy HH:mm:ss";
        public string AfterAcquisitionTime;
        /// <summary>
        /// True by default, so temporary inventories are left out unless the configuration turns
        /// this off.
        /// </summary>
        public bool IgnoreTemporary = true;

        public override bool Perform()
        {
            List<string> customFilterWheres = new List<string>();
            List<CustomFilter> customFilters = new List<CustomFilter>();

            string afterAcquisitionTimeString = SmartUtil.ReplacePlaceholdersWithValues(AfterAcquisitionTime);
            DateTime afterAcquisitionTime;

            // An empty or unparsable time adds no time criterion at all instead of failing.
            if (!string.IsNullOrEmpty(afterAcquisitionTimeString) && DateTime.TryParseExact(afterAcquisitionTimeString, AfterAcquisitionTimeFormat, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out afterAcquisitionTime))
            {
                // The local clause compares through SQL datetime() with a date-time text in
                // year-month-day order. The service gets the same instant in ISO form with a T
                // separator and a ".0" fraction.
                customFilterWheres.Add(string.Format("acquisitionTime > datetime('{0:yyyy-MM-dd HH:mm:ss}')", afterAcquisitionTime));
                customFilters.Add(new CustomFilter() { Property = "acquisitionTime", Operator = ">", Value1 = afterAcquisitionTime.ToString("yyyy-MM-ddTHH:mm:ss.0") });
            }

            // The temporary group, accepting null or 0, goes only to the service; the local where
            // clause has no temporary condition.
            if (IgnoreTemporary)
                customFilters.Add(new CustomFilter()
                {
                    Filters = new List<CustomFilter>
                    {
                        new CustomFilter() { Property = "temporary", Operator = "isnull" },
                        new CustomFilter() { Property = "temporary", Operator = "=", Value1 = "0" }
                    },
                    FilterListCondition = "OR"
                });

            // Without a valid time the local where clause is empty, while the service filter still
            // holds the temporary group when IgnoreTemporary is set.
            string dataCaptureFilterWhere = string.Join(" AND ", customFilterWheres);
            CustomFilter customFilter = customFilters.Count > 0 ? new CustomFilter() { FilterListCondition = customFilters.Count > 1 ? "AND" : null, Filters = customFilters } : null;

            // The existence check runs against the local inventory table with the same where
            // clause.
            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsREST.WsUpdateLocalInventoriesByFilters(this, dataCaptureFilterWhere, customFilter);
            }, () => { return DataAccess.Exists(typeof(CsInventory), dataCaptureFilterWhere); },
                "Es konnten keine Inventuren gefunden werden!", "Die Übertragung der Inventuren war nicht erfolgreich!");
        }
    }
}
