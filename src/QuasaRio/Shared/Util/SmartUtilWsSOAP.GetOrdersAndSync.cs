/*
 * Fetches orders, tours or tour instances from one of several SOAP services, chosen by the request
 * kind, and passes them to SyncOrders to be matched against local records. Each switch branch
 * calls its service with the matching login user and puts the returned array or single object into
 * a List<object>. The branch also sets the error text, an optional local where-clause, and the
 * server and local types the sync needs. After the switch, a null result becomes an empty list,
 * the branch values and the action's preservation settings are bundled into SyncOrderParams, and
 * SyncOrders runs. An exception is raised only after that, if the result was empty and the action
 * asks for one. EscapeSqlLiteral doubles single quotes in text values before they are concatenated
 * into the where-clause.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using BaseMasterData.Shared.wsGoodsReceipt;
using BaseMasterData.Shared.wsInventory;
using BaseMasterData.Shared.wsPicking;
using BaseMasterData.Shared.wsStandardInfo;
using BaseMasterData.Shared.wsSurvey;
using BaseMasterData.Shared.wsTransportManagement;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtilWsSOAP
    {
        /// <summary>
        /// Hilfsmethode für das Abgleichen von Bestellungen vom Server mit den lokalen Bestellungen.
        /// </summary>
        /// <param name="request">Angabe des WS-Requests für das Abholen der Bestellungen.</param>
        /// <param name="requestParams">Filterparameter für die Abfrage der zu holenden Bestellungen.</param>
        /// <param name="action">WS-Konfiguration für die genutzt werden soll.</param>
        /// <returns>Gibt zurück, ob der Synchronisierungsaufruf erfolgreich war.</returns>
        public static bool GetOrdersAndSync(OrdersAndSyncRequest request, List<string> requestParams, WsUpdateLocal action)
        {
            // Stays null when the chosen service returns null or when no case matches the request.
            // It is replaced by an empty list after the switch, so the later Count check and
            // SyncOrders always get a list.
            List<object> requestResult = null;
            Type wsOrderType = null; // Typ für WS Bestellungs-SOAP-Result
            // Branches that do not need a local type leave it null, and SyncOrderParams receives
            // it that way. For example, the collective purchase order branch sets only
            // wsOrderType.
            Type localOrderType = null; // Typ für lokale Bestellung
            Type localOrderItemType = null; // Typ für lokale Bestellung Positionen
            Type localDetailWithPackingUnitsType = null; // Typ für lokale Detail mit Packeinheiten
            Type localDetailItemType = null; // Typ für lokale Detail Position
            string missingError = ""; // Übergebener Fehler falls keine Bestellungen geholt werden können.
            // Only the limited, priority-ordered picklist request and the delivery request
            // filtered by import time set this to false. Every other branch leaves it true.
            bool listIsComplete = true; // Gibt an, ob die Liste der geholten Bestellungen vollständig ist
            // Set to true in exactly four branches: purchase orders without items (all, and by
            // article number) and picklist orders without items (all, and by id). The collective
            // purchase order branch does not set it, although its service call is also named
            // "without items".
            bool excludeItems = false; // Gibt an, ob die Bestellpositionen nicht mitgenommen werden.
            // Left null by branches that fetch whole lists, such as all inventory orders, tours or
            // orders by tour number. Where it is set, text values pass through EscapeSqlLiteral
            // before concatenation, while parsed integers are appended directly.
            string orderWhere = null; // Filtereinstellung für die Bestellungen, evtl. wird auch die Synchronisierung auf die Datensätze begrenzt.

            // The stopwatch and the two debug log lines bracket only the switch, that is, the
            // service call and branch setup. The time SyncOrders takes is not included.
            Stopwatch sw = Stopwatch.StartNew();
            LogUtil.WriteDebugToLog("WS request " + request + " started");
            // There is no default section. An unlisted request leaves every type, orderWhere and
            // requestResult null, so SyncOrders is still called, with an empty list and null
            // types.
            switch (request)
            {
                #region LadeTraeger-Transfer

                // Expects the tour instance id in requestParams[0]. If requestParams is null this
                // throws NullReferenceException; if it is empty, ArgumentOutOfRangeException. The
                // same holds for every branch that indexes it.
                case OrdersAndSyncRequest.WsUpdateLocalContainerTransferOrdersByTourInstanceId:
                    // With XmlSerializer-based SOAP proxies, an optional value field such as limit
                    // is sent only when its matching Specified flag is true. Without
                    // limitSpecified the limit of 1 would not reach the server.
                    wsTransportManagement.requestParams requestParamsSoap = new wsTransportManagement.requestParams
                    {
                        queryFilter = new wsTransportManagement.queryFilter
                        {
                            limit = 1,
                            limitSpecified = true,
                            customFilter = new wsTransportManagement.customFilter
                            {
                                property = "tourInstanceId",
                                @operator = "=",
                                value1 = requestParams[0]
                            }
                        }
                    };

                    // The service may return null instead of an empty array. The null check then
                    // leaves requestResult null, and it is turned into an empty list after the
                    // switch.
                    containerTransferOrder[] orders = GetWsTransportManagement(true).getContainerTransferOrdersByFilters(TransportLoginUser, requestParamsSoap);
                    if (orders != null)
                    {
                        // The List<object> constructor copies the array elements into a new list.
                        // SyncOrders later interprets these untyped elements through wsOrderType.
                        requestResult = new List<object>(orders);
                    }
                    missingError = "lang:errorOrderNotFound";
                    // The local column is tourInstanceWsId, compared with the same id that was
                    // sent to the server. For example, the id T'7 becomes tourInstanceWsId =
                    // 'T''7'.
                    orderWhere = "tourInstanceWsId = '" + EscapeSqlLiteral(requestParams[0]) + "'";
                    wsOrderType = typeof(containerTransferOrder);
                    localOrderType = typeof(CsContainerTransferOrder);
                    localOrderItemType = typeof(CsContainerTransferOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsContainerTransfer);
                    localDetailItemType = typeof(CsContainerTransferItem);
                    break;

                #endregion

                #region Inventur

                // Looks up an inventory order by section number. Unlike the transport service, the
                // inventory service takes queryFilter and customFilter as two separate arguments,
                // not nested in a requestParams object.
                case OrdersAndSyncRequest.WsUpdateLocalInventoryOrderBySectionNo:
                    string sectionNoValue = requestParams[0];
                    wsInventory.queryFilter queryFilter = new wsInventory.queryFilter
                    {
                        limit = 1,
                        limitSpecified = true
                    };
                    wsInventory.customFilter customFilter = new wsInventory.customFilter
                    {
                        property = "sectionNo",
                        @operator = "=",
                        value1 = sectionNoValue
                    };

                    // Because limit is 1 and limitSpecified is true, at most one order is
                    // requested for the section number.
                    inventoryOrder[] inventoryOrdersBySectionNo =
                        GetWsInventory(true).getInventoryOrdersByFilters(InventoryLoginUser, queryFilter, customFilter);
                    if (inventoryOrdersBySectionNo != null)
                    {
                        requestResult = new List<object>(inventoryOrdersBySectionNo);
                    }

                    missingError = "lang:errorOrderNotFound";
                    // The local records are matched on the SectionNo column with the same value
                    // that was sent to the server.
                    orderWhere = "SectionNo = '" + EscapeSqlLiteral(sectionNoValue) + "'";
                    wsOrderType = typeof(inventoryOrder);
                    localOrderType = typeof(CsInventoryOrder);
                    localOrderItemType = typeof(CsInventoryOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsInventory);
                    localDetailItemType = typeof(CsInventoryItem);

                    break;
                // The server property is named id, while the local column holding the same value
                // is wsId.
                case OrdersAndSyncRequest.WsUpdateLocalInventoryOrderById:
                    wsInventory.queryFilter queryFilter3 = new wsInventory.queryFilter
                    {
                        limit = 1,
                        limitSpecified = true
                    };
                    wsInventory.customFilter customFilter3 = new wsInventory.customFilter
                    {
                        property = "id",
                        @operator = "=",
                        value1 = requestParams[0]
                    };

                    // Same one-order filter call as the section lookup, here keyed on the server
                    // id.
                    inventoryOrder[] inventoryOrderById =
                        GetWsInventory(true).getInventoryOrdersByFilters(InventoryLoginUser, queryFilter3, customFilter3);
                    if (inventoryOrderById != null)
                    {
                        requestResult = new List<object>(inventoryOrderById);
                    }
                    orderWhere = "wsId = '" + EscapeSqlLiteral(requestParams[0]) + "'";
                    missingError = "lang:errorOrderNotFound";
                    wsOrderType = typeof(inventoryOrder);
                    localOrderType = typeof(CsInventoryOrder);
                    localOrderItemType = typeof(CsInventoryOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsInventory);
                    localDetailItemType = typeof(CsInventoryItem);

                    break;
                // The lookup by order number differs from the id lookup in its missingError, which
                // carries the number itself instead of a fixed key.
                case OrdersAndSyncRequest.WsUpdateLocalInventoryOrderByNo:
                    string orderNo = requestParams[0];
                    wsInventory.queryFilter queryFilter2 = new wsInventory.queryFilter
                    {
                        limit = 1,
                        limitSpecified = true
                    };
                    wsInventory.customFilter customFilter2 = new wsInventory.customFilter
                    {
                        property = "orderNo",
                        @operator = "=",
                        value1 = orderNo
                    };

                    inventoryOrder[] inventoryOrderByNo =
                        GetWsInventory(true).getInventoryOrdersByFilters(InventoryLoginUser, queryFilter2, customFilter2);
                    if (inventoryOrderByNo != null)
                    {
                        requestResult = new List<object>(inventoryOrderByNo);
                    }
                    // The translated text is filled via string.Format. For example, a translation
                    // "Order {0} not found" with orderNo 4711 gives "Order 4711 not found". If the
                    // translation has no {0}, string.Format ignores the extra argument.
                    missingError = string.Format(SmartUtil.Translate("lang:errorOrderWithOrderNoNotFound", false), orderNo);
                    orderWhere = "OrderNo = '" + EscapeSqlLiteral(orderNo) + "'";
                    wsOrderType = typeof(inventoryOrder);
                    localOrderType = typeof(CsInventoryOrder);
                    localOrderItemType = typeof(CsInventoryOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsInventory);
                    localDetailItemType = typeof(CsInventoryItem);

                    break;

                // Fetches every inventory order visible to the login user. orderWhere stays null,
                // so no local filter text is handed to SyncOrders.
                case OrdersAndSyncRequest.WsUpdateLocalInventoryOrders:
                    inventoryOrder[] inventoryOrders = GetWsInventory(true).getAllInventoryOrders(InventoryLoginUser);
                    if (inventoryOrders != null)
                    {
                        requestResult = new List<object>(inventoryOrders);
                    }
                    missingError = "lang:errorNoOrdersFound";
                    wsOrderType = typeof(inventoryOrder);
                    localOrderType = typeof(CsInventoryOrder);
                    localOrderItemType = typeof(CsInventoryOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsInventory);
                    localDetailItemType = typeof(CsInventoryItem);
                    break;
                case OrdersAndSyncRequest.WsUpdateLocalInventoryOrdersByInventoryInstanceIdAndStoreNo:
                    // An empty or null requestParams[0] selects the store-only call. For example,
                    // {"", "12"} calls getInventoryOrdersForStoreNo with "12", while {"A1", "12"}
                    // calls the instance-and-store variant with both values. requestParams[1] must
                    // exist in either case.
                    inventoryOrder[] inventoryOrderByInventoryInstanceIdAndStoreNo = string.IsNullOrEmpty(requestParams[0]) ? GetWsInventory(true).getInventoryOrdersForStoreNo(InventoryLoginUser, requestParams[1]) : GetWsInventory(true).getInventoryOrdersByInventoryInstanceIdAndStoreNo(InventoryLoginUser, requestParams[0], requestParams[1]);
                    if (inventoryOrderByInventoryInstanceIdAndStoreNo != null)
                    {
                        requestResult = new List<object>(inventoryOrderByInventoryInstanceIdAndStoreNo);
                    }
                    missingError = "lang:errorNoOrdersFound";
                    wsOrderType = typeof(inventoryOrder);
                    localOrderType = typeof(CsInventoryOrder);
                    localOrderItemType = typeof(CsInventoryOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsInventory);
                    localDetailItemType = typeof(CsInventoryItem);
                    break;

                #endregion

                #region Bestandsumlagerung

                // Fetches all stock transfer orders with StockTransferLoginUser. No local filter
                // is set.
                case OrdersAndSyncRequest.WsUpdateLocalStockTransferOrders:
                    wsStandardInfo.stockTransferOrder[] allStockTransferOrders = GetWsStandardInfo(true).getAllStockTransferOrders(StockTransferLoginUser);
                    if (allStockTransferOrders != null)
                    {
                        requestResult = new List<object>(allStockTransferOrders);
                    }
                    missingError = "lang:errorNoOrdersFound";
                    wsOrderType = typeof(wsStandardInfo.stockTransferOrder);
                    localOrderType = typeof(CsStockTransferOrder);
                    localOrderItemType = typeof(CsStockTransferOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsStockTransfer);
                    localDetailItemType = typeof(CsStockTransferItem);
                    break;
                case OrdersAndSyncRequest.WsUpdateLocalPurchaseOrderByNoAndOrderType:
                    // int.Parse throws FormatException if requestParams[1] is not an integer, so
                    // no sync happens. The service returns a single order, which is wrapped as a
                    // one-element list.
                    wsGoodsReceipt.purchaseOrder potreturn = GetWsGoodsReceipt(true).getPurchaseOrderByNoAndOrderType(GoodsReceiptLoginUser, requestParams[0], int.Parse(requestParams[1]), true);
                    if (potreturn != null)
                    {
                        requestResult = new List<object> { potreturn };
                    }
                    string potreturnOrderNumber = requestParams[0];
                    missingError = string.Format(SmartUtil.Translate("lang:errorOrderWithOrderNoNotFound", false), potreturnOrderNumber);
                    // The order number is quoted and escaped, while the order type is appended as
                    // passed. For example, {"PO'1", "2"} yields OrderNo = 'PO''1' AND OrderType =
                    // 2.
                    orderWhere = "OrderNo = '" + EscapeSqlLiteral(potreturnOrderNumber) + "' AND OrderType = " + requestParams[1];
                    wsOrderType = typeof(wsGoodsReceipt.purchaseOrder);
                    localOrderType = typeof(CsPurchaseOrder);
                    localOrderItemType = typeof(CsPurchaseOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsGoodsReceipt);
                    localDetailItemType = typeof(CsGoodsReceiptItem);
                    break;

                case OrdersAndSyncRequest.WsUpdateLocalStockTransferOrdersByStockTransferType:
                    // Parsed before the call. A value of -1 turns off the third argument on the
                    // next line.
                    int stockTransferType = int.Parse(requestParams[0]);
                    // The third argument is the Specified flag for the type. "3" sends 3 with
                    // true, and "-1" sends -1 with false, so the type is not sent to the server.
                    wsStandardInfo.stockTransferOrder[] allStockTransferOrdersForType = GetWsStandardInfo(true).getAllStockTransferOrdersByStockTransferType(StockTransferLoginUser, stockTransferType, stockTransferType != -1);
                    if (allStockTransferOrdersForType != null)
                    {
                        requestResult = new List<object>(allStockTransferOrdersForType);
                    }
                    missingError = "lang:errorNoOrdersFound";
                    // The parsed integer is formatted without quotes. For example, 3 gives
                    // StockTransferType = 3.
                    orderWhere = string.Format("StockTransferType = {0}", stockTransferType);
                    wsOrderType = typeof(wsStandardInfo.stockTransferOrder);
                    localOrderType = typeof(CsStockTransferOrder);
                    localOrderItemType = typeof(CsStockTransferOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsStockTransfer);
                    localDetailItemType = typeof(CsStockTransferItem);
                    break;
                #endregion

                #region Wareneingang

                // Only the server type is set here. All four local types and orderWhere remain
                // null, and SyncOrderParams carries them that way.
                case OrdersAndSyncRequest.GetAllCollectivePurchaseOrdersWithoutItems:
                    collectivePurchaseOrder[] allPurchaseOrders = GetWsGoodsReceipt(true).getCollectivePurchaseOrderWithoutItems(GoodsReceiptLoginUser);
                    if (allPurchaseOrders != null)
                    {
                        requestResult = new List<object>(allPurchaseOrders);
                    }
                    // Uses a different error key from the other "no orders" branches.
                    missingError = "lang:errorNoContainersFound";
                    wsOrderType = typeof(wsGoodsReceipt.collectivePurchaseOrder);
                    break;

                case OrdersAndSyncRequest.WsUpdateLocalPurchaseOrdersByOrderType:
                    // Throws FormatException for non-numeric input before the service is
                    // contacted.
                    int type = int.Parse(requestParams[0]);
                    wsGoodsReceipt.purchaseOrder[] allPurchaseOrdersByOrderType = GetWsGoodsReceipt(true).getAllPurchaseOrdersByOrderType(GoodsReceiptLoginUser, type, true);
                    if (allPurchaseOrdersByOrderType != null)
                    {
                        requestResult = new List<object>(allPurchaseOrdersByOrderType);
                    }
                    missingError = "lang:errorNoOrdersFound";
                    // Concatenating the int yields, for example, OrderType = 2.
                    orderWhere = "OrderType = " + type;
                    wsOrderType = typeof(wsGoodsReceipt.purchaseOrder);
                    localOrderType = typeof(CsPurchaseOrder);
                    localOrderItemType = typeof(CsPurchaseOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsGoodsReceipt);
                    localDetailItemType = typeof(CsGoodsReceiptItem);
                    break;
                case OrdersAndSyncRequest.WsUpdateLocalPurchaseOrdersByRequestedUserId:
                    // The goods receipt service authenticates with GoodsReceiptLoginUser, but the
                    // requested user id comes from PickingLoginUser.id.
                    wsGoodsReceipt.purchaseOrder[] purchaseOrders = GetWsGoodsReceipt(true).getPurchaseOrdersByRequestedUserId(GoodsReceiptLoginUser, PickingLoginUser.id);
                    if (purchaseOrders != null)
                    {
                        requestResult = new List<object>(purchaseOrders);
                    }
                    missingError = "lang:errorNoOrdersFound";
                    // The same picking user id, escaped, restricts the local purchase orders to
                    // those with a matching RequestedUserId.
                    orderWhere = "RequestedUserId = '" + EscapeSqlLiteral(PickingLoginUser.id) + "'";
                    wsOrderType = typeof(wsGoodsReceipt.purchaseOrder);
                    localOrderType = typeof(CsPurchaseOrder);
                    localOrderItemType = typeof(CsPurchaseOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsGoodsReceipt);
                    localDetailItemType = typeof(CsGoodsReceiptItem);
                    break;

                #endregion

                #region Kommissionierung
                case OrdersAndSyncRequest.WsUpdateLocalPicklistOrdersWithLimitByRequestedUserIdOrderedByPriority:
                    // Besides the login user and its id, the call receives the fixed arguments 1
                    // and 0. The server list is therefore treated as partial below.
                    wsPicking.picklistOrder[] picklistOrderByRequestedUserIdOrdered = GetWsPicking(true).getPicklistOrdersWithLimitByRequestedUserIdOrderedByPriority(PickingLoginUser, 1, 0, PickingLoginUser.id);

                    if (picklistOrderByRequestedUserIdOrdered != null)
                    {
                        requestResult = new List<object>(picklistOrderByRequestedUserIdOrdered);
                    }
                    missingError = "lang:errorNoOrdersFound";
                    orderWhere = "requestedPicklistOrderUser = '" + EscapeSqlLiteral(PickingLoginUser.id) + "'";
                    // Here the server result may be smaller than the set that orderWhere selects
                    // locally, which is all orders requested for this user. That is why
                    // ListIsComplete is passed as false.
                    listIsComplete = false;
                    wsOrderType = typeof(wsPicking.picklistOrder);
                    localOrderType = typeof(CsPicklistOrder);
                    localOrderItemType = typeof(CsPicklistOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsPicklist);
                    localDetailItemType = typeof(CsPicklistItem);
                    break;

                case OrdersAndSyncRequest.WsUpdateLocalPicklistOrdersByRequestedUserId:
                    // Same user-wide local filter as the limited variant above, but this call
                    // fetches all of the user's picklist orders, so listIsComplete stays true.
                    wsPicking.picklistOrder[] picklistOrdersByRequestedUserId = GetWsPicking(true).getPicklistOrdersByRequestedUserId(PickingLoginUser, PickingLoginUser.id);

                    if (picklistOrdersByRequestedUserId != null)
                    {
                        requestResult = new List<object>(picklistOrdersByRequestedUserId);
                    }
                    missingError = "lang:errorNoOrdersFound";
                    orderWhere = "requestedPicklistOrderUser = '" + EscapeSqlLiteral(PickingLoginUser.id) + "'";
                    wsOrderType = typeof(wsPicking.picklistOrder);
                    localOrderType = typeof(CsPicklistOrder);
                    localOrderItemType = typeof(CsPicklistOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsPicklist);
                    localDetailItemType = typeof(CsPicklistItem);
                    break;

                #endregion

                #region Auslieferung

                case OrdersAndSyncRequest.WsUpdateLocalDeliveryShiplistOrdersByTourNo:
                    // Expects the tour number in requestParams[0]. No local filter is built for
                    // this request.
                    wsTransportManagement.deliveryShiplistOrder[] deliveryShiplistOrdersByTourNo = GetWsTransportManagement(true).getAllDeliveryShiplistOrderByTourNo(TransportLoginUser, requestParams[0]);

                    if (deliveryShiplistOrdersByTourNo != null)
                    {
                        requestResult = new List<object>(deliveryShiplistOrdersByTourNo);
                    }
                    missingError = "lang:errorNoOrdersFoundForTourNo";
                    wsOrderType = typeof(deliveryShiplistOrder);
                    localOrderType = typeof(CsDeliveryShiplistOrder);
                    localOrderItemType = typeof(CsDeliveryShiplistOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsDeliveryShiplist);
                    localDetailItemType = typeof(CsDeliveryShiplistItem);

                    break;

                case OrdersAndSyncRequest.WsUpdateLocalDeliveryShiplistOrderByTourNoAndTimeSpan:
                    // requestParams[1] is the date text and requestParams[2] its exact format,
                    // parsed with SmartUtil.CurrentCulture. A mismatch throws FormatException. The
                    // same date is sent as both start and end, each with its Specified flag set,
                    // which restricts the query to that one day.
                    DateTime date = DateTime.ParseExact(requestParams[1], requestParams[2], SmartUtil.CurrentCulture);
                    wsTransportManagement.deliveryShiplistOrder[] deliveryShiplistOrdersByTourNoAndTimeSpan = GetWsTransportManagement(true).getAllDeliveryShiplistOrderByTourNoAndTimeSpan(TransportLoginUser, requestParams[0], date, true, date, true);

                    if (deliveryShiplistOrdersByTourNoAndTimeSpan != null)
                    {
                        requestResult = new List<object>(deliveryShiplistOrdersByTourNoAndTimeSpan);
                    }
                    missingError = "lang:errorNoOrdersFoundForTourNoAndDate";
                    // The local filter uses the raw text of requestParams[1], while the server
                    // call uses the value parsed with the format in requestParams[2]. Local
                    // matching therefore depends on that text as passed.
                    orderWhere = "tourNo = '" + EscapeSqlLiteral(requestParams[0]) + "' AND date(orderDate) = date('" + EscapeSqlLiteral(requestParams[1]) + "')";
                    wsOrderType = typeof(deliveryShiplistOrder);
                    localOrderType = typeof(CsDeliveryShiplistOrder);
                    localOrderItemType = typeof(CsDeliveryShiplistOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsDeliveryShiplist);
                    // When the table for CsDeliveryShiplistItem exists, it is the detail item
                    // type. Otherwise CsShipment is used.
                    localDetailItemType = DataAccess.TableExists(typeof(CsDeliveryShiplistItem)) ? typeof(CsDeliveryShiplistItem) : typeof(CsShipment);

                    break;

                case OrdersAndSyncRequest.WsUpdateLocalDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTime:
                    // date is declared in an earlier case of the same switch block, which shares
                    // one scope. Here it is assigned again rather than redeclared.
                    date = DateTime.ParseExact(requestParams[1], requestParams[2], SmartUtil.CurrentCulture);
                    // An empty or null requestParams[3] yields default(DateTime). Otherwise
                    // requestParams[3] is parsed with the format in requestParams[4], and both
                    // entries must be present in that case.
                    DateTime importTime = string.IsNullOrEmpty(requestParams[3]) ? default(DateTime) : DateTime.ParseExact(requestParams[3], requestParams[4], SmartUtil.CurrentCulture);
                    // The final flag is true only when an import time was parsed. With an empty
                    // fourth entry, default(DateTime) is sent but flagged as unspecified.
                    wsTransportManagement.deliveryShiplistOrder[] deliveryShiplistOrdersByTourNoAndTimeSpanAfterImportTime = GetWsTransportManagement(true).getAllDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTime(TransportLoginUser, requestParams[0], date, true, date, true, importTime, importTime != default(DateTime));

                    if (deliveryShiplistOrdersByTourNoAndTimeSpanAfterImportTime != null)
                    {
                        requestResult = new List<object>(deliveryShiplistOrdersByTourNoAndTimeSpanAfterImportTime);
                    }
                    missingError = "lang:errorNoNewOrdersFoundForTourNoAndDate";
                    // Only orders imported after importTime may be returned, so the result is
                    // passed on as a partial list.
                    listIsComplete = false;
                    wsOrderType = typeof(deliveryShiplistOrder);
                    localOrderType = typeof(CsDeliveryShiplistOrder);
                    localOrderItemType = typeof(CsDeliveryShiplistOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsDeliveryShiplist);
                    localDetailItemType = typeof(CsDeliveryShiplistItem);

                    break;

                case OrdersAndSyncRequest.WsUpdateLocalDeliveryTransportOrdersByTourNo:
                    // Same tour number lookup as the shiplist branch, but for transport orders. No
                    // local filter is set.
                    wsTransportManagement.deliveryTransportOrder[] deliveryTransportOrdersByTourNo = GetWsTransportManagement(true).getAllDeliveryTransportOrderByTourNo(TransportLoginUser, requestParams[0]);

                    if (deliveryTransportOrdersByTourNo != null)
                    {
                        requestResult = new List<object>(deliveryTransportOrdersByTourNo);
                    }
                    missingError = "lang:errorNoOrdersFoundForTourNo";
                    wsOrderType = typeof(deliveryTransportOrder);
                    localOrderType = typeof(CsDeliveryTransportOrder);
                    localOrderItemType = typeof(CsDeliveryTransportOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsDeliveryTransport);
                    localDetailItemType = typeof(CsDeliveryTransportItem);

                    break;

                case OrdersAndSyncRequest.WsUpdateLocalDeliveryTransportOrderByTourNoAndTimeSpan:
                    date = DateTime.ParseExact(requestParams[1], requestParams[2], SmartUtil.CurrentCulture);
                    // Calls the after-import-time variant with default(DateTime) and false. The
                    // import-time filter is therefore not sent, and the query is by tour and one
                    // day only.
                    wsTransportManagement.deliveryTransportOrder[] deliveryTransportOrdersByTourNoAndTimeSpan = GetWsTransportManagement(true).getAllDeliveryTransportOrderByTourNoAndTimeSpanAfterImportTime(TransportLoginUser, requestParams[0], date, true, date, true, default(DateTime), false);

                    if (deliveryTransportOrdersByTourNoAndTimeSpan != null)
                    {
                        requestResult = new List<object>(deliveryTransportOrdersByTourNoAndTimeSpan);
                    }
                    missingError = "lang:errorNoOrdersFoundForTourNoAndDate";
                    // As in the shiplist day branch, the date part compares the raw
                    // requestParams[1] text via date().
                    orderWhere = "tourNo = '" + EscapeSqlLiteral(requestParams[0]) + "' AND date(orderDate) = date('" + EscapeSqlLiteral(requestParams[1]) + "')";
                    wsOrderType = typeof(deliveryTransportOrder);
                    localOrderType = typeof(CsDeliveryTransportOrder);
                    localOrderItemType = typeof(CsDeliveryTransportOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsDeliveryTransport);
                    localDetailItemType = typeof(CsDeliveryTransportItem);

                    break;
                #endregion

                #region PurchaseOrder + Calling for Other Services            
                case OrdersAndSyncRequest.WsUpdateLocalPurchaseOrdersWithoutItemsByArticleNo:
                    // The orders come without items, so excludeItems is set below. No local filter
                    // is set.
                    wsGoodsReceipt.purchaseOrder[] allPurchaseOrdersForArticleNo = GetWsGoodsReceipt(true).getPurchaseOrdersWithoutItemsByArticleNo(GoodsReceiptLoginUser, requestParams[0]);
                    if (allPurchaseOrdersForArticleNo != null)
                    {
                        requestResult = new List<object>(allPurchaseOrdersForArticleNo);
                    }
                    missingError = "lang:errorNoOrdersFoundForArticleNo";
                    excludeItems = true;
                    wsOrderType = typeof(wsGoodsReceipt.purchaseOrder);
                    localOrderType = typeof(CsPurchaseOrder);
                    localOrderItemType = typeof(CsPurchaseOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsGoodsReceipt);
                    localDetailItemType = typeof(CsGoodsReceiptItem);
                    break;
                case OrdersAndSyncRequest.WsUpdateLocalPurchaseOrdersWithoutItems:
                    // Same as the article-number branch, but for all purchase orders without
                    // items.
                    wsGoodsReceipt.purchaseOrder[] allPurchaseOrdersWithoutItems = GetWsGoodsReceipt(true).getPurchaseOrdersWithoutItems(GoodsReceiptLoginUser);
                    if (allPurchaseOrdersWithoutItems != null)
                    {
                        requestResult = new List<object>(allPurchaseOrdersWithoutItems);
                    }
                    missingError = "lang:errorNoOrdersFound";
                    excludeItems = true;
                    wsOrderType = typeof(wsGoodsReceipt.purchaseOrder);
                    localOrderType = typeof(CsPurchaseOrder);
                    localOrderItemType = typeof(CsPurchaseOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsGoodsReceipt);
                    localDetailItemType = typeof(CsGoodsReceiptItem);
                    break;
                case OrdersAndSyncRequest.WsUpdateLocalPurchaseOrders:
                    // Fetches full purchase orders, so excludeItems stays false and listIsComplete
                    // stays true.
                    wsGoodsReceipt.purchaseOrder[] allPurchaseOrdersByWs = GetWsGoodsReceipt(true).getAllPurchaseOrders(GoodsReceiptLoginUser);
                    if (allPurchaseOrdersByWs != null)
                    {
                        requestResult = new List<object>(allPurchaseOrdersByWs);
                    }
                    missingError = "lang:errorNoOrdersFound";
                    wsOrderType = typeof(wsGoodsReceipt.purchaseOrder);
                    localOrderType = typeof(CsPurchaseOrder);
                    localOrderItemType = typeof(CsPurchaseOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsGoodsReceipt);
                    localDetailItemType = typeof(CsGoodsReceiptItem);
                    break;
                case OrdersAndSyncRequest.WsUpdateLocalPurchaseOrderById:
                    // Returns a single order, which is wrapped in a one-element list when it is
                    // not null.
                    wsGoodsReceipt.purchaseOrder purchaseOrderById = GetWsGoodsReceipt(true).getPurchaseOrderById(GoodsReceiptLoginUser, requestParams[0]);
                    if (purchaseOrderById != null)
                    {
                        requestResult = new List<object> { purchaseOrderById };
                    }
                    string poId = requestParams[0];
                    missingError = string.Format(SmartUtil.Translate("lang:errorOrderWithIdNotFound", false), poId);
                    // The local WsId column holds the server id. For example, the id 9'1 becomes
                    // WsId = '9''1'.
                    orderWhere = "WsId = '" + EscapeSqlLiteral(poId) + "'";
                    wsOrderType = typeof(wsGoodsReceipt.purchaseOrder);
                    localOrderType = typeof(CsPurchaseOrder);
                    localOrderItemType = typeof(CsPurchaseOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsGoodsReceipt);
                    localDetailItemType = typeof(CsGoodsReceiptItem);

                    break;
                case OrdersAndSyncRequest.WsUpdateLocalStockTransferOrderById:
                    // Single stock transfer order by server id, matched locally on WsId like the
                    // purchase order branch above.
                    wsStandardInfo.stockTransferOrder stockTransferOrderById = GetWsStandardInfo(true).getStockTransferOrderById(StockTransferLoginUser, requestParams[0]);
                    if (stockTransferOrderById != null)
                    {
                        requestResult = new List<object> { stockTransferOrderById };
                    }
                    string stoId = requestParams[0];
                    missingError = string.Format(SmartUtil.Translate("lang:errorOrderWithIdNotFound", false), stoId);
                    orderWhere = "WsId = '" + EscapeSqlLiteral(stoId) + "'";
                    wsOrderType = typeof(wsStandardInfo.stockTransferOrder);
                    localOrderType = typeof(CsStockTransferOrder);
                    localOrderItemType = typeof(CsStockTransferOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsStockTransfer);
                    localDetailItemType = typeof(CsStockTransferItem);
                    break;
                case OrdersAndSyncRequest.WsUpdateLocalPurchaseOrderByNo:
                    // Single purchase order by number. missingError embeds the number through the
                    // translated format text.
                    wsGoodsReceipt.purchaseOrder purchaseOrderByNo = GetWsGoodsReceipt(true).getPurchaseOrderByNo(GoodsReceiptLoginUser, requestParams[0]);
                    if (purchaseOrderByNo != null)
                    {
                        requestResult = new List<object> { purchaseOrderByNo };
                    }
                    string pono = requestParams[0];
                    missingError = string.Format(SmartUtil.Translate("lang:errorOrderWithOrderNoNotFound", false), pono);
                    orderWhere = "OrderNo = '" + EscapeSqlLiteral(pono) + "'";
                    wsOrderType = typeof(wsGoodsReceipt.purchaseOrder);
                    localOrderType = typeof(CsPurchaseOrder);
                    localOrderItemType = typeof(CsPurchaseOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsGoodsReceipt);
                    localDetailItemType = typeof(CsGoodsReceiptItem);

                    break;
                case OrdersAndSyncRequest.WsUpdateLocalStockTransferOrderByNoAndStockTransferType:
                    wsStandardInfo.queryFilter query = new wsStandardInfo.queryFilter
                    {
                        limit = 1,
                        limitSpecified = true,
                        ignoreClient = true
                    };
                    wsStandardInfo.customFilter filters = new wsStandardInfo.customFilter
                    {
                        filterListCondition = "AND",
                        filters = new wsStandardInfo.customFilter[]
                        {
                            new wsStandardInfo.customFilter
                            {
                                property = "orderNo",
                                @operator = "=",
                                value1 = requestParams[0]
                            },
                            new wsStandardInfo.customFilter
                            {
                                property = "stockTransferType",
                                @operator = "=",
                                value1 = requestParams[1]
                            }
                        }
                    };
                    wsStandardInfo.stockTransferOrder[] stockTransferOrdersByFilters = GetWsStandardInfo(true).getStockTransferOrdersByFilters(StockTransferLoginUser, query, filters);
                    if (stockTransferOrdersByFilters != null)
                    {
                        requestResult = new List<object>(stockTransferOrdersByFilters);
                    }
                    string stono = requestParams[0];
                    missingError = string.Format(SmartUtil.Translate("lang:errorOrderWithOrderNoNotFound", false), stono);
                    // Unlike the by-type branch, StockTransferType is compared here as a quoted,
                    // escaped string. For example, {"S1", "4"} gives OrderNo = 'S1' AND
                    // StockTransferType = '4'.
                    orderWhere = "OrderNo = '" + EscapeSqlLiteral(stono) + "' AND StockTransferType = '" + EscapeSqlLiteral(requestParams[1]) + "'";
                    wsOrderType = typeof(wsStandardInfo.stockTransferOrder);
                    localOrderType = typeof(CsStockTransferOrder);
                    localOrderItemType = typeof(CsStockTransferOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsStockTransfer);
                    localDetailItemType = typeof(CsStockTransferItem);

                    break;
                #endregion

                #region Picking + Calling for Other Services
                case OrdersAndSyncRequest.WsUpdateLocalPicklistOrdersWithoutItems:
                    // The client value and its Specified flag are both taken from the picking
                    // login user, so the client filter is sent only when that user has
                    // clientSpecified set.
                    wsPicking.picklistOrder[] picklistOrdersWithoutItems = GetWsPicking(true).getPicklistOrdersWithoutItems(PickingLoginUser, PickingLoginUser.client, PickingLoginUser.clientSpecified);
                    if (picklistOrdersWithoutItems != null)
                    {
                        requestResult = new List<object>(picklistOrdersWithoutItems);
                    }
                    missingError = "lang:errorNoOrdersFound";
                    excludeItems = true;
                    wsOrderType = typeof(wsPicking.picklistOrder);
                    localOrderType = typeof(CsPicklistOrder);
                    localOrderItemType = typeof(CsPicklistOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsPicklist);
                    localDetailItemType = typeof(CsPicklistItem);

                    break;
                case OrdersAndSyncRequest.GetPicklistOrderWithoutItemsByPicklistOrderId:
                    // Single picklist order without items by id. excludeItems is set at the end of
                    // this section.
                    wsPicking.picklistOrder picklistOrderWithoutItemsByPicklistOrderId = GetWsPicking(true).getPicklistOrderWithoutItemsByPicklistOrderId(PickingLoginUser, requestParams[0]);
                    if (picklistOrderWithoutItemsByPicklistOrderId != null)
                    {
                        requestResult = new List<object> { picklistOrderWithoutItemsByPicklistOrderId };
                    }
                    string poIdWithoutItemsForPo = requestParams[0];
                    missingError = string.Format(SmartUtil.Translate("lang:errorOrderWithIdNotFound", false), poIdWithoutItemsForPo);
                    orderWhere = "WsId = '" + EscapeSqlLiteral(poIdWithoutItemsForPo) + "'";
                    wsOrderType = typeof(wsPicking.picklistOrder);
                    localOrderType = typeof(CsPicklistOrder);
                    localOrderItemType = typeof(CsPicklistOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsPicklist);
                    localDetailItemType = typeof(CsPicklistItem);
                    excludeItems = true;

                    break;
                case OrdersAndSyncRequest.WsUpdateLocalPicklistOrders:
                    // Fetches all picklist orders with items. No local filter is set.
                    wsPicking.picklistOrder[] allPicklistOrders = GetWsPicking(true).getAllPicklistOrders(PickingLoginUser);
                    if (allPicklistOrders != null)
                    {
                        requestResult = new List<object>(allPicklistOrders);
                    }
                    missingError = "lang:errorNoOrdersFound";
                    wsOrderType = typeof(wsPicking.picklistOrder);
                    localOrderType = typeof(CsPicklistOrder);
                    localOrderItemType = typeof(CsPicklistOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsPicklist);
                    localDetailItemType = typeof(CsPicklistItem);
                    break;
                case OrdersAndSyncRequest.WsUpdateLocalPicklistOrderByNo:
                    // Looks up the order number from requestParams[0]. The 0 and false arguments
                    // are fixed for this request.
                    wsPicking.picklistOrder picklistOrderByNo = GetWsPicking(true).getPicklistOrderByNo(PickingLoginUser, 0, false, requestParams[0]);
                    if (picklistOrderByNo != null)
                    {
                        requestResult = new List<object> { picklistOrderByNo };
                    }
                    string poNo = requestParams[0];
                    missingError = string.Format(SmartUtil.Translate("lang:errorOrderWithOrderNoNotFound", false), poNo);
                    orderWhere = "OrderNo = '" + EscapeSqlLiteral(poNo) + "'";
                    wsOrderType = typeof(wsPicking.picklistOrder);
                    localOrderType = typeof(CsPicklistOrder);
                    localOrderItemType = typeof(CsPicklistOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsPicklist);
                    localDetailItemType = typeof(CsPicklistItem);

                    break;
                case OrdersAndSyncRequest.WsUpdateLocalPicklistOrderById:
                    // Single picklist order by server id, matched locally on the WsId column.
                    wsPicking.picklistOrder picklistOrderById = GetWsPicking(true).getPicklistOrderById(PickingLoginUser, requestParams[0]);
                    if (picklistOrderById != null)
                    {
                        requestResult = new List<object> { picklistOrderById };
                    }
                    string poId2 = requestParams[0];
                    missingError = string.Format(SmartUtil.Translate("lang:errorOrderWithOrderNoNotFound", false), poId2);
                    orderWhere = "WsId = '" + EscapeSqlLiteral(poId2) + "'";
                    wsOrderType = typeof(wsPicking.picklistOrder);
                    localOrderType = typeof(CsPicklistOrder);
                    localOrderItemType = typeof(CsPicklistOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsPicklist);
                    localDetailItemType = typeof(CsPicklistItem);

                    break;
                #endregion

                #region TransportManagement
                // Both request kinds share this branch and send null for both filter arguments, so
                // neither applies a server-side filter here.
                case OrdersAndSyncRequest.WsUpdateLocalTourInstances:
                case OrdersAndSyncRequest.WsUpdateLocalTourInstancesByFilters:
                    tourInstance[] tourInstances = GetWsTransportManagement(true)
                        .getTourInstancesByFilters(TransportLoginUser, null, null);
                    if (tourInstances != null)
                    {
                        requestResult = new List<object>(tourInstances);
                    }
                    // A plain message is stored here instead of a lang: key. It becomes the
                    // exception text when the result is empty and the action asks for an
                    // exception.
                    missingError = "Keine Tourinstanzen gefunden!";
                    wsOrderType = typeof(tourInstance);
                    localOrderType = typeof(CsTourInstance);
                    localOrderItemType = typeof(CsTourInstanceItem);
                    // No capture type is set for tour instances. CsShipment serves as the detail
                    // item type.
                    localDetailItemType = typeof(CsShipment);
                    break;
                case OrdersAndSyncRequest.WsUpdateLocalTours:
                    // Only the server type, the order type and the item type are set. Capture type
                    // and detail item type stay null.
                    tour[] tours = GetWsTransportManagement(true)
                        .getToursByFilters(TransportLoginUser, null, null);
                    if (tours != null)
                    {
                        requestResult = new List<object>(tours);
                    }
                    missingError = "Keine Touren gefunden!";
                    wsOrderType = typeof(tour);
                    localOrderType = typeof(CsTour);
                    localOrderItemType = typeof(CsTourItem);
                    break;
                #endregion

                #region Survey
                case OrdersAndSyncRequest.WsUpdateLocalSurveyOrders:
                    // The only filter set is ignoreClient, with no limit or custom filter.
                    var requestParametersSurvey = new wsSurvey.requestParams
                    {
                        queryFilter = new wsSurvey.queryFilter
                        {
                            ignoreClient = true
                        }
                    };

                    wsSurvey.surveyOrder[] surveyOrders =
                        GetWsSurvey(true).getSurveyOrdersByFilters(SurveyLoginUser, requestParametersSurvey);

                    if (surveyOrders != null)
                    {
                        requestResult = new List<object>(surveyOrders);
                    }
                    missingError = "lang:errorNoOrdersFound";
                    wsOrderType = typeof(surveyOrder);
                    localOrderType = typeof(CsSurveyOrder);
                    localOrderItemType = typeof(CsSurveyOrderItem);
                    localDetailWithPackingUnitsType = typeof(CsSurvey);
                    localDetailItemType = typeof(CsSurveyItem);
                    break;

                    #endregion
            }
            // Logged before the stopwatch is stopped. ElapsedMilliseconds reads the running value,
            // so the order of these two lines does not change the logged time.
            LogUtil.WriteDebugToLog(string.Format("WS request {0} ended (in {1}ms)", request, sw.ElapsedMilliseconds));
            sw.Stop();
            if (requestResult == null)
            {
                // Keeps SyncOrders and the Count check below from receiving null when the service
                // returned nothing or no case matched.
                requestResult = new List<object>();
            }
            // Combines the per-branch values with the action's own preservation settings. The
            // capture type here is the detail-with-packing-units type chosen in the branch.
            var syncOrderParams = new SyncOrderParams
            {
                OrderType = localOrderType,
                OrderItemType = localOrderItemType,
                CaptureType = localDetailWithPackingUnitsType,
                ItemType = localDetailItemType,
                OrderWhere = orderWhere,
                ListIsComplete = listIsComplete,
                ExcludeItems = excludeItems,
                PreserveLocalItems = action.PreserveLocalItems,
                PreserveForDays = action.PreserveForDays,
            };
            // SyncOrders receives its own copy of the list, so changes it makes to that list do
            // not affect requestResult.Count, which is checked below.
            bool syncResult = SyncOrders(action, new List<object>(requestResult), wsOrderType, syncOrderParams);

            // The check runs after SyncOrders, so an empty server result is still synchronized
            // before the exception stops the caller. If ThrowExceptionOnEmptyResult is false, the
            // sync result is returned normally.
            if (requestResult.Count == 0 && action.ThrowExceptionOnEmptyResult)
            {
                // missingError holds a lang: key, already formatted translated text, or a plain
                // message, depending on the branch. An unlisted request leaves it as an empty
                // string.
                throw new ZalraRixException(missingError);
            }

            // The return value comes from SyncOrders alone, not from whether the service call
            // returned any orders.
            return syncResult;
        }

        /// <summary>
        /// Maskiert einfache Anführungszeichen, damit der Wert sicher in ein SQL-Literal eingesetzt werden kann.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Each single quote becomes two. For example, A'1 becomes A''1, so the clause reads
            // OrderNo = 'A''1'. A null value returns null, and concatenating null in C# adds
            // nothing, so the clause becomes OrderNo = ''.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
