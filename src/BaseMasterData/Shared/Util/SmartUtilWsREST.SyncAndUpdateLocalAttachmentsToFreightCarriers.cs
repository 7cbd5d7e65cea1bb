/*
 * Pulls records of one entity type from a REST web service page by page and merges them into the
 * local database, with thin per-entity entry points all forwarding to one generic routine. That
 * routine takes incremental cut-off times from the newest local import and update timestamps and
 * adds extra filters on a first sync. It can also ask a count endpoint first, to size a progress
 * bar or skip an empty sync, and then loops over offset/limit pages. The gathered list goes to a
 * type-specific sync for orders, captures, settings, shipments or order specs, or else to the
 * general list-with-local-database merge. Afterwards the progress bar is hidden, and an empty
 * local table can raise an error when the action asks for it.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using BaseMasterData.Shared.Webservice.REST;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;

#endregion

namespace BaseMasterData.Shared.Util {
    public static partial class SmartUtilWsREST {
#region Methoden

        /// <summary>
        /// Every path that does not throw returns true. The where clause limits the local rows used
        /// for the timestamp maxima, is passed to the sync routines, and is used for the final
        /// existence check. A non-null customFilter passed in by the caller is extended in place,
        /// because first-sync filters are added to its Filters list.
        /// </summary>
        private static bool WsUpdateLocalByFilters<T>(WsUpdateLocalByFilters action, string resource, string countResource = null,
                                                      string where = null, CustomFilter customFilter = null, SyncOrderParams syncOrderParams = null, SyncCaptureParams syncCaptureParams = null) {
            // The mapping table supplies the column names of the deleted and processed flags that
            // are looked up below.
            MappingTable mappingTable = new MappingTable(typeof(T));

            List<T> list = new List<T>();

            PropertyInfo deletedProperty = SmartUtil.GetProperty(typeof(T), mappingTable.Deleted);
            // A flag only counts when the property exists and is not marked JsonIgnore, so it
            // takes part in the JSON exchanged with the service.
            bool         hasDeleted      = deletedProperty != null && !Attribute.IsDefined(deletedProperty, typeof(JsonIgnoreAttribute));

            PropertyInfo processedProperty = SmartUtil.GetProperty(typeof(T), mappingTable.Processed);
            bool         hasProcessed      = processedProperty != null && !Attribute.IsDefined(processedProperty, typeof(JsonIgnoreAttribute));

            // This gates timestamp-based incremental sync; CsShipment gets it even without a
            // deleted or processed flag.
            bool hasIs = hasDeleted || hasProcessed || typeof(T) == typeof(CsShipment);

            DateTime? afterImportTime = null;

            if (action.UseAfterImportTime && hasIs) {
                // The newest importTime among local rows matching where; null or the default
                // DateTime means no usable local rows, so no cut-off is used.
                afterImportTime = DataAccess.Max<DateTime>(typeof(T), where, "importTime");

                if (afterImportTime == null || afterImportTime == default(DateTime)) {
                    afterImportTime = null;
                } else {
                    // Moves the cut-off one millisecond past the newest local value, for example
                    // 10:00:00.000 becomes 10:00:00.001.
                    afterImportTime = afterImportTime.Value.AddMilliseconds(1);
                }
            }

            DateTime? afterUpdateTime = null;

            if (action.UseAfterUpdateTime && hasIs) {
                // Same derivation as for the import time, but using the local updateTime column.
                afterUpdateTime = DataAccess.Max<DateTime>(typeof(T), where, "updateTime");

                if (afterUpdateTime == null || afterUpdateTime == default(DateTime)) {
                    afterUpdateTime = null;
                } else {
                    afterUpdateTime = afterUpdateTime.Value.AddMilliseconds(1);
                }
            }

            // Only true or null is ever put into the filter, never false.
            bool? ignoreClient = !action.IgnoreClient ? (bool?)null : true;

            // True when no cut-off time is set, meaning the fetched list is the whole remote set
            // for the filter; the sync routines receive this flag.
            bool listIsComplete = afterImportTime == null && afterUpdateTime == null;

            // Because && binds tighter than ||, this is a first sync when either enabled timestamp
            // option found no local timestamp.
            bool isFirstSync = action.UseAfterImportTime && afterImportTime == null || action.UseAfterUpdateTime && afterUpdateTime == null;

            // These filters are added only on a first sync, so the initial download skips deleted,
            // processed, old or excluded-status records as configured.
            if (isFirstSync) {
                if (action.IgnoreDeletedOnFirstSync && hasDeleted) {
                    // The deleted filter uses the REST name of the mapped property, while the
                    // processed filter below uses the literal name processed.
                    string property = GetRestPropertyName(deletedProperty);

                    // An OR group accepting a flag that is null or 0; it is added as a single
                    // child of the root filter.
                    CustomFilter nullFilter = new CustomFilter { FilterListCondition = "OR", Filters = new List<CustomFilter> {
                                                                    new CustomFilter { Property = property, Operator = "isnull" },
                                                                    new CustomFilter { Property = property, Operator = "=", Value1 = "0" }
                                                                } };

                    // The root filter is created on demand, and the same null checks repeat before
                    // every addition below.
                    if (customFilter == null) {
                        customFilter = new CustomFilter();
                    }

                    if (customFilter.Filters == null) {
                        customFilter.Filters = new List<CustomFilter>();
                    }

                    customFilter.Filters.Add(nullFilter);
                }

                if (action.IgnoreProcessedOnFirstSync && hasProcessed) {
                    CustomFilter nullFilter = new CustomFilter { FilterListCondition = "OR", Filters = new List<CustomFilter> {
                                                                    new CustomFilter { Property = "processed", Operator = "isnull" },
                                                                    new CustomFilter { Property = "processed", Operator = "=", Value1 = "0" }
                                                                } };

                    if (customFilter == null) {
                        customFilter = new CustomFilter();
                    }

                    if (customFilter.Filters == null) {
                        customFilter.Filters = new List<CustomFilter>();
                    }

                    customFilter.Filters.Add(nullFilter);
                }

                // A null int? compares false here, so Value is only read when a positive day count
                // is set.
                if (action.IgnoreAcquisitionTimeOlderThanDaysOnFirstSync > 0) {
                    int days = action.IgnoreAcquisitionTimeOlderThanDaysOnFirstSync.Value;

                    // The threshold is local now minus the given days, formatted with a literal .0
                    // fraction, and only later acquisition times pass.
                    CustomFilter olderThanFilter = new CustomFilter { Property = "acquisitionTime", Operator = ">", Value1 = DateTime.Now.Subtract(new TimeSpan(days, 0, 0, 0)).ToString("yyyy-MM-ddTHH:mm:ss.0") };

                    if (customFilter == null) {
                        customFilter = new CustomFilter();
                    }

                    if (customFilter.Filters == null) {
                        customFilter.Filters = new List<CustomFilter>();
                    }

                    customFilter.Filters.Add(olderThanFilter);
                }

                // Each configured suffix becomes one orderStatus != prefix_suffix condition after
                // its placeholders are replaced, and all of them are AND-combined; order specs
                // filter on orderStatus directly.
                if (action is WsUpdateLocalOrderSpecsByFilters specsAction && specsAction.IgnoreStatusSuffixOnFirstSync.Count > 0) {
                    CustomFilter statusFilter = new CustomFilter { FilterListCondition = "AND", Filters = new List<CustomFilter>() };
                    specsAction.IgnoreStatusSuffixOnFirstSync.ForEach(x => statusFilter.Filters.Add(new CustomFilter { Property = "orderStatus", Operator = "!=", Value1 = OrderStatusUtil.GetOrderStatusPrefix() + "_" + SmartUtil.ReplacePlaceholdersWithValues(x) }));

                    if (customFilter == null) {
                        customFilter = new CustomFilter();
                    }

                    if (customFilter.Filters == null) {
                        customFilter.Filters = new List<CustomFilter>();
                    }

                    customFilter.Filters.Add(statusFilter);
                } else if (action is WsUpdateLocalOrdersByFilters ordersAction && ordersAction.IgnoreStatusSuffixOnFirstSync.Count > 0) {
                    CustomFilter statusFilter = new CustomFilter { FilterListCondition = "AND", Filters = new List<CustomFilter>() };
                    ordersAction.IgnoreStatusSuffixOnFirstSync.ForEach(x => statusFilter.Filters.Add(new CustomFilter { Property = "orderSpec.orderStatus", Operator = "!=", Value1 = OrderStatusUtil.GetOrderStatusPrefix() + "_" + SmartUtil.ReplacePlaceholdersWithValues(x) }));

                    if (customFilter == null) {
                        customFilter = new CustomFilter();
                    }

                    if (customFilter.Filters == null) {
                        customFilter.Filters = new List<CustomFilter>();
                    }

                    customFilter.Filters.Add(statusFilter);
                }
            }

            // A root filter with two or more children and no condition defaults to AND; with one
            // child or none it is left without a condition.
            if (customFilter != null && string.IsNullOrEmpty(customFilter.FilterListCondition)) {
                if (customFilter.Filters?.Count > 1) {
                    customFilter.FilterListCondition = "AND";
                }
            }

            // Page size: with a positive Limit it is min(Limit, PartLength), so Limit 150 and
            // PartLength 100 give 100 and Limit 30 gives 30; otherwise PartLength.
            int partLength = (action.Limit > 0) ? Math.Min(action.Limit.Value, action.PartLength) : action.PartLength;

            QueryFilter filter = new QueryFilter {
                                                     AfterImportTime = afterImportTime,
                                                     AfterUpdateTime = afterUpdateTime,
                                                     Limit    = partLength,
                                                     Offset   = 0,
                                                     CustomFilter = customFilter,
                                                     IgnoreClient = ignoreClient
                                                 };

            // Items are left out when either params object asks for it, and always for settings.
            if (syncOrderParams is { ExcludeItems: true } || syncCaptureParams is { ExcludeItems: true } || typeof(T) == typeof(CsSetting)) {
                filter.ExcludeItems = true;
            }

            ProgressBarBindingAdapter adapter  = null;
            int?       countResourceResult = null;

            // The count request is only made when a progress bar is wanted, a count resource is
            // given and the waiting cursor is showing.
            if (action.ShowProgressBar && !string.IsNullOrEmpty(countResource) && SmartUtil.CurrentSmartForm.IsWaitingCursorShowing()) {
                // The count filter has no offset, limit or ExcludeItems, so it counts every match
                // of the same criteria.
                QueryFilter filterCountResource = new QueryFilter {
                                                                      AfterImportTime = afterImportTime,
                                                                      AfterUpdateTime = afterUpdateTime,
                                                                      IgnoreClient = ignoreClient,
                                                                      CustomFilter = customFilter
                                                                  };

                countResourceResult = WsExecuteRestRequest<int>(countResource, Method.Post, true, null, false, true, filterCountResource);

                // An incremental sync with nothing new returns at once, skipping the sync
                // routines, HideProgressBar and the empty-result check.
                if (countResourceResult == 0 && (afterImportTime != null || afterUpdateTime != null)) {
                    return true;
                }

                // A null count compares false, so no bar is shown without a count; below the
                // minimum the sync runs without a bar.
                if (countResourceResult >= action.ProgressBarMinimumCount) {
                    adapter = new ProgressBarBindingAdapter(countResourceResult.Value);
                    SmartUtil.CurrentSmartForm.ShowProgressBar(action.ProgressBarTitle, "lang:dataIsBeingReceived", adapter);
                }
            }

            // The fetch runs when no count was taken, when the count was non-zero, or on a full
            // sync even if the count was zero.
            if (countResourceResult != 0 || listIsComplete) {
                while (true) {
                    List<T> tempList;

                    try {
                        // Each page POSTs the same filter object, whose Offset and Limit are
                        // changed at the end of the loop.
                        tempList = WsExecuteRestRequest<List<T>>(resource, Method.Post, true, null, true, true, filter);
                    } catch (Exception ex) {
                        // ZalraRixException and status-page errors always propagate, even for the
                        // tour instance case below.
                        if (ex is ZalraRixException || SmartUtilWs.IsStatusPageWebException(ex)) {
                            throw;
                        }

                        // For tour instances with IgnoreBrokenTourInstances, a failing page is
                        // reported by beep and toast and retried one row further on, so offset 200
                        // becomes 201; each further failure moves one more row.
                        if (action is WsUpdateLocalTourInstancesByFilters { IgnoreBrokenTourInstances: true }) {
                            SmartUtil.CurrentSmartForm.PlayBeep(EBeep.BadBeep);
                            SmartUtil.CurrentSmartForm.ShowToast("Fehler: " + ex.Message, EToastLength.Long);
                            filter.Offset = filter.Offset + 1;
                            continue;
                        }
                            
                        throw;
                    }

                    // A null or empty page ends the loop, which also covers a total that is an
                    // exact multiple of the page size.
                    if (tempList == null || tempList.Count == 0) {
                        break;
                    }

                    list.AddRange(tempList);

                    if (adapter != null) {
                        // Progress reports the total rows received so far, not the size of this
                        // page.
                        adapter.InvokeProgressChangedEvent(list.Count, 1);
                    }

                    // A short page means no more rows or the limit is reached.
                    if (tempList.Count < action.PartLength) {
                        break;
                    }

                    // Once the rows received reach the limit, the requested maximum has been
                    // reached and no further pages are fetched.
                    if (action.Limit > 0 && list.Count >= action.Limit) {
                        break;
                    }

                    // Example with Limit 250 and PartLength 100: pages at offsets 0 and 100 ask
                    // for 100 rows each, then offset 200 asks for min(100, 50) = 50; that page is
                    // short, so the loop ends with 250 rows.
                    filter.Offset = filter.Offset + action.PartLength;
                    filter.Limit  = action.Limit > 0 ? Math.Min(partLength, action.Limit.Value - list.Count) : partLength;
                }
            }

            if (adapter != null) {
                // The bar switches to its processing text while the sync routines below run.
                adapter.InvokeStatusChangedEvent("lang:dataIsBeingProcessed");
            }

            // Orders and captures take the path through their params objects, which are filled
            // with adapter, where and completeness before delegation; only when no params match is
            // the entity type checked.
            if (syncOrderParams != null && action is WsUpdateLocalOrdersByFilters ordersByFilters) {
                syncOrderParams.Adapter       = adapter;
                syncOrderParams.OrderWhere    = where;
                syncOrderParams.ListIsComplete = listIsComplete;
                SyncOrders(ordersByFilters, list.Cast<SDataClassOrder>().ToList(), syncOrderParams);
            } else if (syncCaptureParams != null && action is WsUpdateLocalCapturesByFilters capturesByFilters) {
                syncCaptureParams.Adapter         = adapter;
                syncCaptureParams.CaptureWhere    = where;
                syncCaptureParams.ListIsComplete  = listIsComplete;
                SyncCaptures(capturesByFilters, list.Cast<SDataClassCapture>().ToList(), syncCaptureParams);
            } else if (typeof(T) == typeof(CsSetting)) {
                SyncSettings(action, list.Cast<CsSetting>().ToList(), where, listIsComplete, adapter);
            } else if (typeof(T) == typeof(CsShipment)) {
                SyncShipments(action, list.Cast<CsShipment>().ToList(), where, customFilter, listIsComplete, adapter);
            } else if (typeof(T) == typeof(CsOrderSpec)) {
                // The cast requires the action to be a WsUpdateLocalOrderSpecsByFilters; any other
                // action type throws InvalidCastException here.
                SyncOrderSpecs((WsUpdateLocalOrderSpecsByFilters) action, list.Cast<CsOrderSpec>().ToList(), where, customFilter, listIsComplete, adapter);
            } else {
                // Every other type goes to the general merge with no parent record.
                SyncWsListWithLocalDB<T>(action, where, parent: null, wsList: list.Cast<SDataClass>().ToList(), listIsComplete: listIsComplete, adapter: adapter);
            }

            // Called whether or not a bar was shown.
            SmartUtil.CurrentSmartForm.HideProgressBar();

            // Checked after the local merge: when both error settings are present and no local row
            // matches where, the action's empty-result message is thrown.
            if (action.ThrowExceptionOnEmptyResult && !string.IsNullOrEmpty(action.ErrorEmptyResult) && !DataAccess.Exists(typeof(T), where)) {
                throw new ZalraRixException(action.GetErrorEmptyResultMessage());
            }

            return true;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, so a'b becomes
        /// a''b; a null value gives null, which interpolates as an empty string.
        /// </summary>
        private static string EscapeSqlValue(object value) {
            return value?.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Writes the status and requested user of each spec into its local order, drops specs
        /// whose order is not stored locally, then merges the rest. The caller's list is changed in
        /// place. An empty list returns before any merge is run.
        /// </summary>
        public static void SyncOrderSpecs(WsUpdateLocalOrderSpecsByFilters action, List<CsOrderSpec> orderSpecs,
                                          string                           where,
                                          CustomFilter customFilter, bool listIsComplete, ProgressBarBindingAdapter adapter) {
            if (orderSpecs.Count == 0) {
                return;
            }

            // The local order table is chosen by the enum value set on the action.
            Type orderType = SmartUtil.GetTableTypeByEnum(action.OrderTable);

            //first update local orders
            for (var x = orderSpecs.Count - 1; x >= 0; x--) {
                // Walking backwards lets Remove drop the current spec without skipping the one
                // after it.
                CsOrderSpec orderSpec  = orderSpecs[x];
                // The local order is the one whose wsid equals the spec's ReferenceTableFk.
                SDataClass  localOrder = DataAccess.Get(orderType, $"wsid = '{EscapeSqlValue(orderSpec.ReferenceTableFk)}'");

                if (localOrder == null) {
                    orderSpecs.Remove(orderSpec);
                } else {
                    // Only non-null fields are copied, and each order is written at most once.
                    bool mustBeUpdated = false;
                    if (orderSpec.OrderStatus != null) {
                        localOrder.Set("status", orderSpec.OrderStatus);
                        mustBeUpdated = true;
                    }

                    if (orderSpec.RequestedUserId != null) {
                        // The requested user is set through the property-name mapping, while the
                        // status is set by its column name.
                        localOrder.SetMapped(nameof(orderSpec.RequestedUserId), orderSpec.RequestedUserId);
                        mustBeUpdated = true;
                    }

                    if (mustBeUpdated) {
                        DataAccess.Update(localOrder);
                    }
                }
            }

            // Only specs that have a local order reach the merge.
            SyncWsListWithLocalDB<CsOrderSpec>(action, where, parent: null, wsList: orderSpecs.Cast<SDataClass>().ToList(), listIsComplete: listIsComplete, adapter: adapter);
        }

        /// <summary>
        /// Stores settings locally and then applies them as form preferences. A key not ending in
        /// _enabled is applied unless a companion key_enabled exists with a value other than the
        /// exact string true. For example foo with foo_enabled set to false is skipped, and foo
        /// without a companion is applied; the _enabled entries themselves are never applied.
        /// </summary>
        public static void SyncSettings(WsUpdateLocal action, List<CsSetting> settings, string where, bool listIsComplete, ProgressBarBindingAdapter adapter) {
            // settings must have the same id as on the webservice
            foreach (CsSetting setting in settings) {
                // Setting WsId from Key lets the merge match local and remote settings by key.
                setting.WsId = setting.Key;
            }

            SyncWsListWithLocalDB<CsSetting>(action, where, parent: null, wsList: settings.Cast<SDataClass>().ToList(), listIsComplete: listIsComplete, adapter: adapter);

            foreach (CsSetting setting in settings.Where(x => !x.Key.EndsWith("_enabled"))) {
                // The companion lookup scans the whole list once for each setting.
                CsSetting enabledSetting = settings.FirstOrDefault(x => x.Key == setting.Key + "_enabled");
                bool      isEnabled      = enabledSetting == null || enabledSetting.Value == "true";

                if (isEnabled) {
                    string pref = SmartUtil.ConvertPreferenceKeyFromWebServiceToZalraRix(setting.Key);

                    // bool.TryParse accepts true and false in any letter case, so such values are
                    // stored as booleans and every other value as text.
                    if (bool.TryParse(setting.Value, out bool boolValue)) {
                        SmartUtil.CurrentSmartForm.SetPrefValue(pref, boolValue);
                    } else {
                        SmartUtil.CurrentSmartForm.SetPrefValue(pref, setting.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the tour fields from the entry that matches both this shipment and the given tour
        /// instance; with no entries or no match the shipment is left unchanged.
        /// </summary>
        public static void SetShipmentReferencesForTourInstance(CsShipment shipment, string tourInstanceWsId) {
            CsTourInstanceItemEntry entry = shipment.TourInstanceItemEntries?.Find(x => x.ShipmentWsId == shipment.WsId && x.TourInstanceWsId == tourInstanceWsId);

            if (entry == null) {
                return;
            }

            shipment.SourceTourInstanceItemWsId = entry.SourceTourInstanceItemWsId;
            shipment.TourDate                   = entry.TourDate;
            shipment.TourTime                   = entry.TourTime;
            shipment.TourNo                     = entry.TourNo;
            shipment.TourInstanceItemWsId       = entry.TourInstanceItemWsId;
            shipment.TourInstanceWsId           = entry.TourInstanceWsId;
        }

        public static void SyncShipments(WsUpdateLocal action, List<CsShipment> shipments, string where,
                                         CustomFilter customFilter, bool listIsComplete, ProgressBarBindingAdapter adapter) {
            // if the new tour instance items have the same ws-id as the current item, then just update it and remove the other entries
            string tourInstanceWsId = customFilter?.Filters?
                                                  .Find(x => x.Property == "tourInstanceId")?.Value1;

            // The tour instance id is taken only from a top-level child filter with Property
            // tourInstanceId; nested groups are not searched.
            if (tourInstanceWsId != null) {
                foreach (CsShipment shipment in shipments.Where(x => x.TourInstanceItemEntries?.Count > 0)) {
                    SetShipmentReferencesForTourInstance(shipment, tourInstanceWsId);
                    // After the tour references are copied, local rows with the same wsId but
                    // another tourInstanceWsId are deleted, with both values quote-escaped.
                    DataAccess.SendSqlWithoutResult<CsShipment>($"DELETE FROM csshipment WHERE wsId = '{EscapeSqlValue(shipment.WsId)}' AND tourInstanceWsId != '{EscapeSqlValue(shipment.TourInstanceWsId)}'");
                }
            }

            // The merge runs for every shipment, with or without tour entries.
            SyncWsListWithLocalDB<CsShipment>(action, where, parent: null, wsList: shipments.Cast<SDataClass>().ToList(), listIsComplete: listIsComplete, adapter: adapter);
        }

        /// <summary>
        /// Forwards the caller's where clause and filter, so timestamps, first-sync filters and the
        /// empty check are all scoped to them.
        /// </summary>
        public static bool WsUpdateLocalAttachmentsByFilters(WsUpdateLocalAttachmentsByFilters action, string where,
                                                             CustomFilter                      customFilter) {
            return WsUpdateLocalByFilters<CsAttachment>(action, "/Attachment/byFilters",
                                                        "/StandardOperations/ObjectsCount/Attachment/byFilters",
                                                        where,
                                                        customFilter);
        }

        /// <summary>
        /// With no where clause or filter, the timestamp maxima and the merge cover every local row
        /// of the type.
        /// </summary>
        public static bool WsUpdateLocalCartsByFilters(WsUpdateLocalCartsByFilters action) {
            return WsUpdateLocalByFilters<CsCart>(action, "/Cart/byFilters",
                                                  "/StandardOperations/ObjectsCount/Cart/byFilters");
        }

        public static bool WsUpdateLocalClientsByFilters(WsUpdateLocalClientsByFilters action) {
            return WsUpdateLocalByFilters<CsClient>(action, "/Client/byFilters",
                                                    "/StandardOperations/ObjectsCount/Client/byFilters");
        }

        public static bool WsUpdateLocalCommentsByFilters(WsUpdateLocalCommentsByFilters action) {
            return WsUpdateLocalByFilters<CsComment>(action, "/Comment/byFilters",
                                                     "/StandardOperations/ObjectsCount/Comment/byFilters");
        }

        public static bool WsUpdateLocalContainerTransfersByFilters(WsUpdateLocalContainerTransfersByFilters action,
                                                                    string                                   where,
                                                                    CustomFilter customFilter) {
            // Container transfers go through the capture params, with their item type, the
            // action's ExcludeItems setting and SetCaptureProcessedAndSended set to true.
            SyncCaptureParams syncCaptureParams = new SyncCaptureParams {
                                                                            CaptureType = typeof(CsContainerTransfer),
                                                                            ItemType = typeof(CsContainerTransferItem),
                                                                            ExcludeItems = action.ExcludeItems,
                                                                            CaptureWhere = where,
                                                                            SetCaptureProcessedAndSended = true
                                                                        };

            return WsUpdateLocalByFilters<CsContainerTransfer>(action, "/ContainerTransfer/byFilters",
                                                               "/StandardOperations/ObjectsCount/ContainerTransfer/byFilters",
                                                               where,
                                                               customFilter, syncCaptureParams: syncCaptureParams);
        }

        public static bool WsUpdateLocalContainerTypesByFilters(WsUpdateLocalContainerTypesByFilters action) {
            return WsUpdateLocalByFilters<CsContainerType>(action, "/ContainerType/byFilters",
                                                           "/StandardOperations/ObjectsCount/ContainerType/byFilters");
        }

        public static bool WsUpdateLocalCustomerBalancesByFilters(WsUpdateLocalCustomerBalancesByFilters action,
                                                                  string                                 where,
                                                                  CustomFilter                           customFilter) {
            return WsUpdateLocalByFilters<CsCustomerBalance>(action, "/CustomerBalance/byFilters",
                                                             "/StandardOperations/ObjectsCount/CustomerBalance/byFilters",
                                                             where, customFilter);
        }

        public static bool WsUpdateLocalCustomersByFilters(WsUpdateLocalCustomersByFilters action, string where,
                                                           CustomFilter                    customFilter) {
            return WsUpdateLocalByFilters<CsCustomer>(action, "/Customer/byFilters",
                                                      "/StandardOperations/ObjectsCount/Customer/byFilters", where,
                                                      customFilter);
        }

        public static bool WsUpdateLocalDepartmentsByFilters(WsUpdateLocalDepartmentsByFilters action) {
            return WsUpdateLocalByFilters<CsDepartment>(action, "/Department/byFilters",
                                                        "/StandardOperations/ObjectsCount/Department/byFilters");
        }

        public static bool WsUpdateLocalEconomicOperatorsByFilters(WsUpdateLocalEconomicOperatorsByFilters action) {
            return WsUpdateLocalByFilters<CsEconomicOperator>(action, "/Customer/byFilters",
                                                              "/StandardOperations/ObjectsCount/EconomicOperator/byFilters");
        }

        public static bool WsUpdateLocalEntitySettingsByFilters(WsUpdateLocalEntitySettingsByFilters action,
                                                                string                               targetType,
                                                                string where) {
            // targetType is inserted into both paths, so X gives /EntitySettings/X/byFilters and
            // its matching count path.
            return WsUpdateLocalByFilters<CsEntitySettings>(action, "/EntitySettings/" + targetType + "/byFilters",
                                                            "/StandardOperations/ObjectsCount/EntitySettings/" + targetType + "/byFilters",
                                                            where);
        }

        public static bool WsUpdateLocalEnumsByFilters(WsUpdateLocalEnumsByFilters action, string where,
                                                       CustomFilter                customFilter) {
            // Enums pass the caller's where and filter through unchanged.
            return WsUpdateLocalByFilters<CsEnum>(action, "/Enum/byFilters",
                                                  "/StandardOperations/ObjectsCount/Enum/byFilters", where,
                                                  customFilter);
        }

        /// <summary>
        /// Freight carriers sync the whole type with no where clause or filter.
        /// </summary>
        public static bool WsUpdateLocalFreightCarriersByFilters(WsUpdateLocalFreightCarriersByFilters action) {
            return WsUpdateLocalByFilters<CsFreightCarrier>(action, "/FreightCarrier/byFilters",
                                                            "/StandardOperations/ObjectsCount/FreightCarrier/byFilters");
        }
#endregion
    }
}
