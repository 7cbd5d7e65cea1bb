/*
 * Fetches purchase orders filtered by optional id, order number, status, order-spec status and
 * order type, then checks the local store for matches. Perform resolves placeholders and collects
 * SQL conditions and REST CustomFilter entries side by side. The order-spec status entry is built
 * by hand instead of through SmartUtilWsREST.AddCustomFilterAndWhere. Both lists are handed to
 * SmartUtilWs.WsUpdateLocal: the filter goes to the REST fetch, and the where text goes to both
 * the REST fetch and the local existence check.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    public class WsUpdateLocalPurchaseOrdersByFilters : WsUpdateLocalOrdersByFilters
    {
        public string OrderNo;
        public string WsId;
        public string Status;
        /// <summary>
        /// Operators default to "=" and are inserted as given into both the SQL condition and the
        /// REST filter.
        /// </summary>
        public string StatusOperator = "=";
        public string OrderSpec_OrderStatus;
        public string OrderSpec_OrderStatusOperator = "=";
        public string OrderType;
   
        public WsUpdateLocalPurchaseOrdersByFilters()
        {
            PartLength = 20;
            ProgressBarMinimumCount = 10;
            ProgressBarTitle = "lang:purchaseOrders";
            ErrorEmptyResult = "lang:errorNoPurchaseOrdersFound";
        }
   
        public override bool Perform()
        {
            string orderNo = SmartUtil.ReplacePlaceholdersWithValues(OrderNo);
            string wsId = SmartUtil.ReplacePlaceholdersWithValues(WsId);
            string orderType = SmartUtil.ReplacePlaceholdersWithValues(OrderType);
            string status = SmartUtil.ReplacePlaceholdersWithValues(Status);
            string orderSpec_orderStatus = SmartUtil.ReplacePlaceholdersWithValues(OrderSpec_OrderStatus);

            List<string> whereClauseConditions = new List<string>();
            List<CustomFilter> customFiltersListForSQLite = new List<CustomFilter>();
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsPurchaseOrder), "WsId"), wsId, whereClauseConditions, customFiltersListForSQLite);
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsPurchaseOrder), "Orderno"), orderNo, whereClauseConditions, customFiltersListForSQLite);
            // Of the helper calls, only the status filter takes its operator from StatusOperator.
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsPurchaseOrder), "Status"), status, whereClauseConditions, customFiltersListForSQLite, StatusOperator);
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsPurchaseOrder), "OrderType"), orderType, whereClauseConditions, customFiltersListForSQLite);

            // The order-spec status is sent as the nested REST property "orderSpec.orderStatus".
            // Locally it is compared against the status column, with single quotes doubled.
            if (!string.IsNullOrEmpty(orderSpec_orderStatus))
            {
                customFiltersListForSQLite.Add(new CustomFilter { Property = "orderSpec.orderStatus", Operator = OrderSpec_OrderStatusOperator, Value1 = orderSpec_orderStatus });
                whereClauseConditions.Add("status " + OrderSpec_OrderStatusOperator + " '" + orderSpec_orderStatus.Replace("'", "''") + "'");
            }

            // For example, an order number plus an order-spec status gives two conditions joined
            // as "cond1 AND cond2".
            string where = string.Join(" AND ", whereClauseConditions);

            CustomFilter customFilterForSQLite = customFiltersListForSQLite.Count <= 0 ? null : new CustomFilter
            {         
                FilterListCondition = customFiltersListForSQLite.Count > 1 ? "AND" : null,
                Filters = customFiltersListForSQLite
            };

            bool success = SmartUtilWs.WsUpdateLocal(this, delegate
            {
                // Every webservice value except SOAP goes to REST here, unlike the switch in the
                // customer action.
                if (SmartUtil.ProjectConfig.Webservice != EWebservice.SOAP)
                {
                    return SmartUtilWsREST.WsUpdateLocalPurchaseOrdersByFilters(this, where, customFilterForSQLite);
                }

                return SmartUtilWsSOAP.WsUpdateLocalPurchaseOrdersByFilters(this);

            }, delegate
            {
                // Reuses the same where text, so success depends on local purchase orders matching
                // the same conditions.
                return DataAccess.Exists(typeof(CsPurchaseOrder), where);

            }, null, "lang:errorTransferOrdersNotSuccessful");

            return success;
        }
    }
}
