/*
 * Pulls picklists and picklist orders from the picking web service into the local database, and
 * pushes local price changes and products, with their images and attachments, to the standard-info
 * service. The picklist-order sync builds two parallel filters from the same inputs: a
 * customFilter tree sent to the service and a SQL WHERE clause for the local CsPicklistOrder
 * table. This keeps the downloaded orders and the local rows being reconciled in the same scope.
 * Orders are fetched page by page and handed to SyncOrders together with that WHERE clause. The
 * purchase- and stock-transfer-order methods only pack their arguments into a string list for
 * GetOrdersAndSync, keyed by an OrdersAndSyncRequest value.
 */
namespace BaseMasterData.Shared.Util
{

    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using BaseMasterData.Shared.Enums;
    using BaseMasterData.Shared.SmartClasses;
    using BaseMasterData.Shared.SmartClasses.ActionClasses.WS;
    using WsSend = BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
    using WsUpdate = BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
    using BaseMasterData.Shared.Data;
    using BaseMasterData.Shared.wsStandardInfo;
    using BaseMasterData.Shared.Webservice.SOAP;
    using static SmartUtilWs;
    using customFilter = BaseMasterData.Shared.wsPicking.customFilter;
    using picklist = BaseMasterData.Shared.wsPicking.picklist;
    using picklistOrder = BaseMasterData.Shared.wsPicking.picklistOrder;
    using queryFilter = BaseMasterData.Shared.wsPicking.queryFilter;
    using requestParams = BaseMasterData.Shared.wsPicking.requestParams;

    #endregion

    public static partial class SmartUtilWsSOAP
    {
        /// <summary>
        /// Fetches the picklist for one order and syncs it into the CsPicklist and CsPicklistItem
        /// rows scoped to that order. If a picklist was found, the local order is then flagged as
        /// in progress. Returns true on every path that does not throw.
        /// </summary>
        public static bool WsUpdateLocalPicklistByPicklistOrderId(string orderWsId, bool ignoreEmptyResult)
        {
            var picklist = GetWsPicking(true).getPicklistByPicklistOrderId(PickingLoginUser, orderWsId);
            // A null result becomes an empty list rather than skipping the sync, so the sync still
            // runs for this order's scope with ListIsComplete set.
            var captures = picklist == null ? new List<object>() : new List<object> { picklist };
            // CaptureWhere limits the sync to this order's rows. Single quotes are doubled, so O'1
            // becomes 'O''1'.
            var syncCaptureParams = new SyncCaptureParams
            {
                CaptureType = typeof(CsPicklist),
                ItemType = typeof(CsPicklistItem),
                CaptureWhere = "orderWsId = '" + orderWsId?.Replace("'", "''") + "'",
                ListIsComplete = true,
                ExcludeItems = false,
                SetCaptureProcessedAndSended = false
            };
            // The sync runs before the null check, so local rows are reconciled even when the
            // service returned nothing and an exception follows.
            SyncCaptures(null, captures, typeof(picklist), syncCaptureParams);

            if (picklist == null)
            {
                // With ignoreEmptyResult false, a missing picklist is an error. Otherwise the call
                // counts as success, and the order is not flagged.
                if (!ignoreEmptyResult)
                {
                    throw new ZalraRixException("Picklist not found!");
                }

                return true;
            }

            // Reached only when a picklist was found. The order id is escaped the same way as in
            // CaptureWhere.
            DataAccess.SendSqlWithoutResult(typeof(CsPicklistOrder), "UPDATE cspicklistorder SET inProgress = 1 WHERE wsId = '" + orderWsId?.Replace("'", "''") + "'");

            return true;
        }

        /// <summary>
        /// Downloads the picklist orders that match the action's criteria, in pages ordered by
        /// priority, and optionally shows a progress bar. It then reconciles them with local orders
        /// through SyncOrders and returns that call's changes flag.
        /// </summary>
        public static bool WsUpdateLocalPicklistOrdersByFiltersOrderedByPriority(WsUpdate.WsUpdateLocalPicklistOrdersByFiltersOrderedByPriority action)
        {
            // Placeholders are resolved first, so the remote filter and the local WHERE clause
            // both see the concrete values.
            string picklistOrderType = SmartUtil.ReplacePlaceholdersWithValues(action.PicklistOrderType);
            string status = SmartUtil.ReplacePlaceholdersWithValues(action.Status);
            string orderNo = SmartUtil.ReplacePlaceholdersWithValues(action.OrderNo);
            // conditions holds SQL fragments that are AND-joined into the local WHERE clause.
            // customFilters holds the service-side counterparts. The isDeleted and processed
            // filters added further down go only into customFilters.
            var conditions = new List<string>();
            var customFilters = new List<customFilter>();
            var picklistOrderList = new List<picklistOrder>();

            if (action.FilterClientWithCustomFilter)
            {
                // Uses the current client's WsId, or falls back to the user's ClientId. The same
                // value feeds both filters.
                customFilters.Add(new customFilter { property = "client", @operator = "=", value1 = SmartUtil.CurrentClient?.WsId ?? SmartUtil.CurrentUser.ClientId.ToString() });
                conditions.Add("client = " + (SmartUtil.CurrentClient?.WsId ?? SmartUtil.CurrentUser.ClientId.ToString()));
            }

            if (!string.IsNullOrEmpty(action.RequestedPicklistOrderUser))
            {
                // Resolved once and reused, so the remote filter and the quote-escaped local
                // condition match.
                var requestedPicklistOrderUser = SmartUtil.ReplacePlaceholdersWithValues(action.RequestedPicklistOrderUser);
                customFilters.Add(new customFilter { property = "requestedPicklistOrderUser", @operator = "=", value1 = requestedPicklistOrderUser });
                conditions.Add("RequestedPicklistOrderUser = '" + requestedPicklistOrderUser?.Replace("'", "''") + "'");
            }

            if (!string.IsNullOrEmpty(picklistOrderType))
            {
                customFilters.Add(new customFilter { property = "picklistOrderType", @operator = "=", value1 = picklistOrderType });
                conditions.Add("picklistOrderType = '" + picklistOrderType.Replace("'", "''") + "'");
            }

            if (!string.IsNullOrEmpty(status))
            {
                // A value starting with "(" is read as a comma list and becomes an OR group with
                // one status filter per entry, so "(1,'2',null)" gives =1, ='2' stripped to 2, and
                // is null. Entries are trimmed of spaces, as on the local SQL side.
                customFilters.Add(status.StartsWith("(")
                    ? new customFilter
                    {
                        filterListCondition = "OR",
                        filters = status.TrimStart('(').TrimEnd(')').Split(',').Select(x => x.Trim()).Select(x => new customFilter
                        {
                            property = "status",
                            @operator = x.Equals("null", StringComparison.OrdinalIgnoreCase) ? "is null" : "=",
                            value1 = x.Equals("null", StringComparison.OrdinalIgnoreCase) ? null : x.Trim('\'')
                        }).ToArray()
                    }
                    : new customFilter
                    {
                        filters = new[]
                        {
                            new customFilter
                            {
                                // A non-list value is still wrapped in a one-child filter group.
                                // The text "null" becomes an is null test instead of an equality.
                                property = "status",
                                @operator = status.Equals("null", StringComparison.OrdinalIgnoreCase) ? "is null" : "=",
                                value1 = status.Equals("null", StringComparison.OrdinalIgnoreCase) ? null : status
                            }
                        }
                    });
                // Any "null" inside the value adds an OR status IS NULL branch. For "(1,'2',null)"
                // the condition is "(status IN (1,'2',NULL) OR status IS NULL)". A single "3"
                // gives "status = 3", and a single "open" gives "status = 'open'".
                conditions.Add(status.IndexOf("null", StringComparison.OrdinalIgnoreCase) != -1
                    ? "(status IN " + ToLocalSqlList(status) + " OR status IS NULL)"
                    : status.StartsWith("(") ? "status IN " + ToLocalSqlList(status) : "status = " + ToLocalSqlLiteral(status));
            }

            // Order numbers use the same list-or-single scheme as status, against the service
            // property "no".
            if (!string.IsNullOrEmpty(orderNo))
            {
                customFilters.Add(orderNo.StartsWith("(")
                    ? new customFilter
                    {
                        filterListCondition = "OR",
                        filters = orderNo.TrimStart('(').TrimEnd(')').Split(',').Select(x => x.Trim()).Select(x => new customFilter
                        {
                            property = "no",
                            @operator = x.Equals("null", StringComparison.OrdinalIgnoreCase) ? "is null" : "=",
                            value1 = x.Equals("null", StringComparison.OrdinalIgnoreCase) ? null : x.Trim('\'')
                        }).ToArray()
                    }
                    : new customFilter
                    {
                        filters = new[]
                        {
                            new customFilter
                            {
                                property = "no",
                                @operator = orderNo.Equals("null", StringComparison.OrdinalIgnoreCase) ? "is null" : "=",
                                value1 = orderNo.Equals("null", StringComparison.OrdinalIgnoreCase) ? null : orderNo
                            }
                        }
                    });

                // Unlike status, a single order number is always quoted as text, so "0042" stays
                // '0042' rather than becoming a number. Only list entries pass through
                // ToLocalSqlLiteral.
                conditions.Add(orderNo.IndexOf("null", StringComparison.OrdinalIgnoreCase) != -1
                    ? "(orderNo IN " + ToLocalSqlList(orderNo) + " OR orderNo IS NULL)"
                    : orderNo.StartsWith("(") ? "orderNo IN " + ToLocalSqlList(orderNo) : "orderNo = '" + orderNo.Replace("'", "''") + "'");
            }

            // One local scope is shared by the two timestamp queries, SyncOrders and the final
            // existence check.
            string where = string.Join(" AND ", conditions);

            // The newest local import time in scope. DateTime.MinValue is read as "no local orders
            // yet", which marks a first sync. The time is sent as afterImportTime only when
            // UseAfterImportTime is set and such a value exists.
            var importDateTimeLast = DataAccess.Max<DateTime>(typeof(CsPicklistOrder), where, "importTime");
            bool importDateTimeLastUse = action.UseAfterImportTime && importDateTimeLast != DateTime.MinValue;

            // Same rule as for import time, applied to updateTime and afterUpdateTime.
            var updateDateTimeLast = DataAccess.Max<DateTime>(typeof(CsPicklistOrder), where, "updateTime");
            bool updateDateTimeLastUse = action.UseAfterUpdateTime && updateDateTimeLast != DateTime.MinValue;

            // limit is the page size taken from PartLength. offset is left unset here and advanced
            // by the paging loop.
            var queryFilter = new queryFilter
            {
                afterImportTime = importDateTimeLast,
                afterImportTimeSpecified = importDateTimeLastUse,
                afterUpdateTime = updateDateTimeLast,
                afterUpdateTimeSpecified = updateDateTimeLastUse,
                limit = action.PartLength,
                limitSpecified = true,
                ignoreClient = action.IgnoreClient
            };

            // On a first sync only, orders whose isDeleted is null or 0 are requested. The local
            // WHERE clause gets no matching condition.
            if (action.IgnoreDeletedOnFirstSync)
            {
                if (importDateTimeLast == DateTime.MinValue)
                {
                    customFilters.Add(new customFilter
                    {
                        filterListCondition = "OR",
                        filters = new[]
                        {
                            new customFilter { property = "isDeleted", @operator = "isnull" },
                            new customFilter { property = "isDeleted", @operator = "=", value1 = "0" }
                        }
                    });
                }
            }

            // Same first-sync rule, applied to the processed flag.
            if (action.IgnoreProcessedOnFirstSync)
            {
                if (importDateTimeLast == DateTime.MinValue)
                {
                    customFilters.Add(new customFilter
                    {
                        filterListCondition = "OR",
                        filters = new[]
                        {
                            new customFilter { property = "processed", @operator = "isnull" },
                            new customFilter { property = "processed", @operator = "=", value1 = "0" }
                        }
                    });
                }
            }

            // All collected filters sit under one root. The root is AND-combined only when there
            // are two or more, and it is null when none were collected.
            var customFilter = customFilters.Count > 0
                ? new customFilter
                {
                    filterListCondition = customFilters.Count > 1 ? "AND" : null,
                    filters = customFilters.ToArray()
                }
                : null;

            ProgressBarBindingAdapter adapter = null;


            // The count request runs only while the waiting cursor is showing. It carries the
            // import time and custom filter, but no update time, limit or ignoreClient.
            if (action.ShowProgressBar && SmartUtil.CurrentSmartForm.IsWaitingCursorShowing())
            {
                var query = new queryFilter { afterImportTime = importDateTimeLast, afterImportTimeSpecified = importDateTimeLastUse, customFilter = customFilter };
                GetWsPicking(true).countObjectsByFilters(PickingLoginUser, "PicklistOrder", new requestParams { queryFilter = query }, out long recordCount, out bool limited);

                // The bar appears only when the service reports limited and the count reaches
                // ProgressBarMinimumCount. Otherwise adapter stays null, and the ?. calls below do
                // nothing.
                if (limited && recordCount >= action.ProgressBarMinimumCount)
                {
                    adapter = new ProgressBarBindingAdapter((int)recordCount);
                    SmartUtil.CurrentSmartForm.ShowProgressBar("lang:pickingOrders", "lang:dataIsBeingReceived", adapter);
                }
            }

            // Take PartLength 100 and 250 matching orders: pages of 100 (no offset), 100 (offset
            // 100) and 50 (offset 200) arrive, and the short page ends the loop. An exact multiple
            // of the page size needs one extra, empty request to stop.
            while (true)
            {
                var orders = GetWsPicking(true).getPicklistOrdersByFiltersOrderedByPriority(PickingLoginUser, queryFilter, customFilter);

                if (orders == null || orders.Length == 0)
                {
                    break;
                }

                picklistOrderList.AddRange(orders);
                // Progress is reported as the running total of received orders.
                adapter?.InvokeProgressChangedEvent(picklistOrderList.Count, 1);

                if (orders.Length < action.PartLength)
                {
                    break;
                }

                // Only full pages reach this point, so the offset always moves by exactly one
                // page.
                queryFilter.offset += action.PartLength;
                queryFilter.offsetSpecified = true;
            }

            adapter?.InvokeStatusChangedEvent("lang:dataIsBeingProcessed");

            // ListIsComplete is true only when no import-time filter was applied. An incremental
            // fetch returns only newer orders, so it cannot stand for the whole local set.
            bool changesAreMade = SyncOrders(action, new List<object>(picklistOrderList), typeof(picklistOrder), new SyncOrderParams
            {
                OrderType = typeof(CsPicklistOrder),
                OrderItemType = typeof(CsPicklistOrderItem),
                CaptureType = typeof(CsPicklist),
                ItemType = typeof(CsPicklistItem),
                OrderWhere = where,
                ListIsComplete = !importDateTimeLastUse,
                ExcludeItems = false,
                PreserveLocalItems = action.PreserveLocalItems,
                PreserveForDays = action.PreserveForDays,
                Adapter = adapter
            });

            // Runs whether or not a bar was shown.
            SmartUtil.CurrentSmartForm.HideProgressBar();

            // An empty download is an error only when no local order in scope exists either. An
            // incremental fetch with nothing new therefore does not throw while local orders
            // remain.
            if (action.ThrowExceptionOnEmptyResult && picklistOrderList.Count == 0 && !DataAccess.Exists(typeof(CsPicklistOrder), where))
            {
                throw new ZalraRixException("lang:errorNoPickingOrdersFound");
            }

            return changesAreMade;
        }

        /// <summary>
        /// Converts a local price change and its items into service objects and sends them through
        /// setPriceChange. Afterwards it either deletes the local data or stores the returned
        /// service id and the sent flags. In both cases it adds the item count to the
        /// sentItemsCount preference.
        /// </summary>
        public static void WsSendPriceChange(WsSend.WsSendLocalPriceChanges action, CsPriceChange capture)
        {
            var captureType = typeof(CsPriceChange);
            var itemType = typeof(CsPriceChangeItem);

            string tempDir = SmartUtil.RootDataDir + "/de.seldanix.pricechange";
            var ignoreProperties = new List<string>();

            var wsCaptureForSending = ConvertFromObjectToWebserviceObject<priceChange>(capture, true);

            // The array is sized to the local items and filled in the same order. A product
            // reference is attached only when the item has a ProductWsId.
            wsCaptureForSending.items = new priceChangeItem[capture.Items.Count];

            for (int i = 0; i < capture.Items.Count; i++)
            {
                var item = capture.Items[i];
                var wsItemForSending = ConvertFromObjectToWebserviceObject<priceChangeItem>(item, true);

                if (!string.IsNullOrEmpty(item.ProductWsId))
                {
                    wsItemForSending.product = new product { id = item.ProductWsId };
                }

                wsCaptureForSending.items[i] = wsItemForSending;
            }

            // This string is used only in the log lines around the service call.
            var localIdInfo = "Local ID = " + capture.Id;
            if (!string.IsNullOrEmpty(capture.OrderWsId))
            {
                localIdInfo += ", OrderWsId = " + capture.OrderWsId;
            }

            var sendModeInfo = action.SendCapturesAsync ? " async" : "";

            LogUtil.WriteInfoToLog("Starting setPriceChange" + sendModeInfo + " (" + localIdInfo + ")");

            // The object is passed by ref, and its id is read afterwards as the service id.
            GetWsStandardInfo(false).setPriceChange(PriceChangeLoginUser, ref wsCaptureForSending, null);

            LogUtil.WriteInfoToLog("Finished setPriceChange" + sendModeInfo + " (WebService ID = " + wsCaptureForSending.id + ")");

            if (action.DeleteCaptureAfterSending)
            {
                DeleteAllForCaptureAndResetCurrentCapture(captureType, itemType, null, null, capture, action.DeleteOrderAfterSending, tempDir, ignoreProperties);
            }
            else
            {
                // A transaction is opened here only if none is active, and only then committed or
                // rolled back here. A caller's outer transaction therefore stays in control.
                var inTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

                if (!inTransaction)
                {
                    DataAccess.BeginTransaction(EDatabase.DataCapture);
                }

                try
                {
                    capture.WsId = wsCaptureForSending.id.ToString();
                    capture.TransactionId = null;

                    if (action.SetCaptureIsSendedAfterSending)
                    {
                        capture.IsSended = true;
                    }

                    DataAccess.Update(capture);

                    // Swapping in the updated object means later reads of the current capture see
                    // the new WsId and flags.
                    if (SmartUtil.CurrentCapture != null && SmartUtil.CurrentCapture.Id == capture.Id)
                    {
                        SmartUtil.CurrentCapture = capture;
                    }

                    foreach (var item in capture.Items)
                    {
                        // Item flags and SendedTime are set only on request, but every item is
                        // written back either way.
                        if (action.SetItemsIsSendedAfterSending)
                        {
                            item.IsSended = true;
                            item.SendedTime = DateTime.Now;
                        }

                        DataAccess.Update(item);

                        // Same swap as for the current capture, applied to the current item.
                        if (SmartUtil.CurrentItem != null && SmartUtil.CurrentItem.Id == item.Id)
                        {
                            SmartUtil.CurrentItem = item;
                        }
                    }
                }
                catch (Exception)
                {
                    if (!inTransaction)
                    {
                        DataAccess.RollbackTransaction(EDatabase.DataCapture);
                    }

                    // Rethrows after the rollback so the caller still sees the failure. A
                    // caller-owned transaction is left open for that caller to handle.
                    throw;
                }

                if (!inTransaction)
                {
                    DataAccess.CommitTransaction(EDatabase.DataCapture);
                }
            }

            // Runs after both branches, so the counter also grows when the capture was deleted.
            SmartUtil.CurrentSmartForm.SetPrefValue("sentItemsCount", SmartUtil.CurrentSmartForm.GetPrefValue("sentItemsCount", 0) + capture.Items.Count);
        }

        /// <summary>
        /// Sends one product, using its ArticleNo as both number and service id. It then uploads
        /// pending images and attachments under that id, and finally deletes the product or stores
        /// its wsId.
        /// </summary>
        public static void WsSendProduct(WsSend.WsSendLocalProducts action, CsProduct product)
        {
            var imageType = typeof(CsProductImage);

            var wsProduct = ConvertFromObjectToWebserviceObject<product>(product, true);

            // The client comes from StockTransferLoginUser, the same login used for setProduct.
            if (action.SetClientToUserClient)
            {
                wsProduct.client = StockTransferLoginUser.client;
                wsProduct.clientSpecified = StockTransferLoginUser.clientSpecified;
            }

            // These values are set after conversion, so the article number overrides whatever the
            // converter put in no and id.
            wsProduct.no = product.ArticleNo;
            wsProduct.id = product.ArticleNo;

            var localIdInfo = "Local ID = " + product.Id;

            LogUtil.WriteInfoToLog("Starting setProduct (" + localIdInfo + ")");
            // The id left on wsProduct after this call is the one used for images, attachments and
            // the stored wsId.
            GetWsStandardInfo(false).setProduct(StockTransferLoginUser, ref wsProduct);
            LogUtil.WriteInfoToLog("Finished setProduct (WebService ID = " + wsProduct.id + ")");

            // The image step is skipped when the image table is missing or empty.
            if (DataAccess.TableExists(imageType) && !DataAccess.IsTableEmpty(imageType))
            {
                var entries = DataAccess.GetAll(imageType, "itemId = " + product.Id);

                for (int i = 0; i < entries.Count; i++)
                {
                    var image = (CsProductImage)entries[i];

                    // Only unsent images are processed. An image is marked sent even when its file
                    // is missing and nothing was uploaded.
                    if (!image.IsSended)
                    {
                        if (File.Exists(image.ImagePath))
                        {
                            // The position passed is 1-based over all of the product's image rows,
                            // including rows already sent.
                            WsSendPicture(image.ImagePath, null, null, i + 1, EDataTable.CsProductImage, image, wsProduct.id);
                        }

                        image.IsSended = true;
                        DataAccess.Update(image);
                    }
                }

                // After the upload pass, every image row of the product is deleted along with any
                // image files still on disk.
                DataAccess.DeleteAll(imageType, "itemId = " + product.Id);

                foreach (string imagePath in entries.Cast<SDataClassImage>().Select(x => x.ImagePath).Where(File.Exists))
                {
                    File.Delete(imagePath);
                }
            }

            // Sendet alle Attachments des Produkts

            if (DataAccess.TableExists(typeof(CsAttachment)) && !DataAccess.IsTableEmpty(typeof(CsAttachment)))
            {
                var attachments = DataAccess.GetAll<CsAttachment>($@"targetType = 'csproduct' AND targetTypeId = {product.Id}");

                foreach (var attachment in attachments)
                {
                    attachment.TargetWsId = wsProduct.id;             // Die WsId wird im Attachment gespeichert, falls das Attachment nicht in die Warteschlange gestellt werden kann (falls kein Netzwerk etc.)
                    // The target id is also written straight to the table before sending, not only
                    // set on the object.
                    DataAccess.SendSqlWithoutResult(typeof(CsAttachment), $@"UPDATE csattachment SET targetWsId = '{wsProduct.id?.Replace("'", "''")}' WHERE id = {attachment.Id}");
                    // Each attachment is sent with DeleteNonItemAfterSending set.
                    WsSendAttachment(new WsSend.WsSendLocalAttachments { DeleteNonItemAfterSending = true }, attachment);
                }
            }

            // Either removes the local product or keeps it and records the service id as its wsId.
            if (action.DeleteNonItemAfterSending)
            {
                DataAccess.Delete(product);
            }
            else
            {
                DataAccess.SendSqlWithoutResult(typeof(CsProduct), $@"UPDATE csproduct SET wsId = '{wsProduct.id?.Replace("'", "''")}' WHERE id = {product.Id}");
            }
        }

        /// <summary>
        /// Like the wrappers below, it packs its arguments into the string list that
        /// GetOrdersAndSync reads for the given request kind. Here the list holds only the order's
        /// service id.
        /// </summary>
        public static bool WsUpdateLocalStockTransferOrderById(WsUpdate.WsUpdateLocal action, string orderWsId)
        {
            List<string> orderList = new List<string> { orderWsId };
            return GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalStockTransferOrderById, orderList, action);
        }

        public static bool WsUpdateLocalPurchaseOrderById(WsUpdate.WsUpdateLocal action, string orderWsId)
        {
            List<string> orderList = new List<string> { orderWsId };
            return GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalPurchaseOrderById, orderList, action);
        }

        public static bool WsUpdateLocalPurchaseOrderByNo(WsUpdate.WsUpdateLocal action, string orderNo)
        {
            // The list holds just the order number.
            List<string> orderList = new List<string> { orderNo };
            return GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalPurchaseOrderByNo, orderList, action);
        }

        public static bool WsUpdateLocalPurchaseOrderByNoAndOrderType(WsUpdate.WsUpdateLocal action, string orderNo, int orderType)
        {
            // The order number comes first, then the order type as text, so type 5 becomes "5".
            List<string> orderList = new List<string> { orderNo, orderType.ToString() };
            return GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalPurchaseOrderByNoAndOrderType, orderList, action);
        }

        /// <summary>
        /// Holt die Auftr?e die keine Ware haben, falls diese nicht lokal gespeichert sind
        /// <para>CodeName: WsUpdateLocalPurchaseOrdersWithoutItems</para>
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public static bool WsUpdateLocalPurchaseOrdersWithoutItems(WsUpdate.WsUpdateLocal action)
        {
            // The list stays empty, and the request kind alone selects what is fetched.
            List<string> orderList = new List<string> { };
            return GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalPurchaseOrdersWithoutItems, orderList, action);
        }

        /// <summary>
        /// Holt die Auftr?e die auf den Angemeldeten User gemappt sind
        /// <para>CodeName: WsUpdateLocalPurchaseOrdersByRequestedUserId</para>
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public static bool WsUpdateLocalPurchaseOrdersByRequestedUserId(WsUpdate.WsUpdateLocal action)
        {
            // The list stays empty here as well. The request kind alone picks the query.
            List<string> orderList = new List<string> { };
            return GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalPurchaseOrdersByRequestedUserId, orderList, action);
        }

        public static bool WsUpdateLocalPurchaseOrdersByOrderType(WsUpdate.WsUpdateLocal action, int orderType)
        {
            // The order type is passed on as text.
            List<string> orderList = new List<string> { orderType.ToString() };
            return GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalPurchaseOrdersByOrderType, orderList, action);
        }

        /// <summary>
        /// Turns one trimmed value into a local SQL literal. "null" in any case becomes NULL, and a
        /// plain decimal with optional sign and point (invariant culture) stays unquoted, so "-1.5"
        /// is kept as is. Anything else has its outer quotes stripped, inner quotes doubled and is
        /// then requoted, so "'a'b'" becomes 'a''b'. Exponents and thousands separators do not
        /// parse, so "1e3" is quoted.
        /// </summary>
        private static string ToLocalSqlLiteral(string value)
        {
            var v = value.Trim();

            if (v.Equals("null", StringComparison.OrdinalIgnoreCase))
            {
                return "NULL";
            }

            if (decimal.TryParse(v, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out _))
            {
                return v;
            }

            return "'" + v.Trim('\'').Replace("'", "''") + "'";
        }

        /// <summary>
        /// Strips the outer parentheses, splits on commas and converts each part with
        /// ToLocalSqlLiteral. A value without a leading "(" becomes a one-element list, so "null"
        /// gives "(NULL)" and "(1, x)" gives "(1,'x')".
        /// </summary>
        private static string ToLocalSqlList(string value)
        {
            var parts = value.StartsWith("(") ? value.TrimStart('(').TrimEnd(')').Split(',') : new[] { value };
            return "(" + string.Join(",", parts.Select(ToLocalSqlLiteral)) + ")";
        }
    }
}
