/*
 * Loads purchase order proposal orders from the REST webservice, filtered by WsId and order
 * number. Perform resolves both fields and adds one equality filter per field through
 * AddCustomFilterAndWhere. This yields a where string joined by AND and a custom filter list.
 * SmartUtilWs.WsUpdateLocal runs the download and then the local existence check with the same
 * where string.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;
using System.Linq;
using System.Collections.Generic;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    public class WsUpdateLocalPurchaseOrderProposalOrdersByFilters : WsUpdateLocalOrdersByFilters
    {
        public string OrderNo;
        public string WsId;

        public WsUpdateLocalPurchaseOrderProposalOrdersByFilters()
        {
            // PartLength and ProgressBarMinimumCount are inherited settings that this action sets
            // to 20 and 10; the base class decides what they do.
            PartLength = 20;
            ProgressBarMinimumCount = 10;
            ProgressBarTitle = "lang:purchaseOrderProposalOrders";
            ErrorEmptyResult = "lang:errorNoPurchaseOrderProposalOrdersFound";
        }

        public override bool Perform()
        {
            string orderNo = SmartUtil.ReplacePlaceholdersWithValues(OrderNo);
            string wsId = SmartUtil.ReplacePlaceholdersWithValues(WsId);

            List<string> andWhere = new List<string>();
            List<CustomFilter> customFilters = new List<CustomFilter>();

            // The WsId filter is added first, so it comes first in both the where string and the
            // filter list.
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsPurchaseOrderProposalOrder), "WsId"), wsId, andWhere, customFilters, "=");
            // The property name is "Orderno" as written and is looked up on
            // CsPurchaseOrderProposalOrder through SmartUtil.GetProperty.
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsPurchaseOrderProposalOrder), "Orderno"), orderNo, andWhere, customFilters, "=");
            // For example, two added conditions become "<WsId condition> AND <Orderno condition>".
            var where = String.Join(" AND ", andWhere);

            // With both filters added the count is 2, so FilterListCondition is "AND"; if only one
            // is added it stays null.
            var customFilterList = customFilters.Count > 0 ? new CustomFilter() { FilterListCondition = customFilters.Count > 1 ? "AND" : null, Filters = customFilters, } : null;

            return
                SmartUtilWs.WsUpdateLocal(this
                    , delegate
                    {
                        // Under SOAP the exception is thrown only when
                        // ThrowExceptionIfWebserviceTypeNotAvailable is set.
                        if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP &&
                            SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                            throw new WebserviceNotImplementedException();
                        return SmartUtilWsREST.WsUpdateLocalPurchaseOrderProposalOrdersByFilters(this, where, customFilterList);
                    }
                    , delegate { return DataAccess.Exists(typeof(CsPurchaseOrderProposalOrder), where); }
                    , null, "lang:errorTransferOrdersNotSuccessful");
        }
    }
}
