using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Action that loads the orders matching the configured filters; each non-empty filter
    /// narrows both the REST query and the local existence check.
    /// </summary>
    [Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalPicklistOrdersByFilters : WsUpdateLocalOrdersByFilters
    {
        public string OrderNo;
        public string WsId;
        public string Status;
        /// <summary>
        /// Only the Status filter gets this operator; WsId and OrderNo are added without one.
        /// </summary>
        public string StatusOperator = "=";

        public WsUpdateLocalPicklistOrdersByFilters()
        {
            PartLength = 20;
            ProgressBarMinimumCount = 10;
            ProgressBarTitle = "lang:picklistOrders";
            ErrorEmptyResult = "lang:errorNoPicklistOrdersFound";
        }

        public override bool Perform()
        {
            List<string> whereConditions = new List<string>();
            List<CustomFilter> customFilters = new List<CustomFilter>();
            // Filters are resolved once, before the delegates run. The same where text goes to the
            // REST call and to the Exists check, so both use the same conditions.
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsPicklistOrder), "WsId"), WsId, whereConditions, customFilters);
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsPicklistOrder), "OrderNo"), OrderNo, whereConditions, customFilters);
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsPicklistOrder), "Status"), Status, whereConditions, customFilters, StatusOperator);

            // With no filters set, where is the empty string and customFilter is null. With WsId
            // and Status set, where reads "<WsId condition> AND <Status condition>".
            string where = string.Join(" AND ", whereConditions);
            // AND is only used when two or more filters combine.
            CustomFilter customFilter = customFilters.Count <= 0 ? null : new CustomFilter
            {
                FilterListCondition = customFilters.Count > 1 ? "AND" : null,
                Filters = customFilters
            };

            return SmartUtilWs.WsUpdateLocal(this, delegate
            {
                // REST-only. Under a SOAP setting it throws only when
                // ThrowExceptionIfWebserviceTypeNotAvailable is set; otherwise the REST call still
                // runs.
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();
                return SmartUtilWsREST.WsUpdateLocalPicklistOrdersByFilters(this, where, customFilter);
            }, delegate
            {
                // This existence check uses the same where text built above, so it matches what
                // was requested.
                return DataAccess.Exists(typeof(CsPicklistOrder), where);
            }, null, "lang:errorTransferOrdersNotSuccessful");
        }
    }
}
