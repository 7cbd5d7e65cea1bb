/*
 * Pulls the balances of one customer from the REST webservice into local storage. Perform resolves
 * placeholders in CustomerWsId and turns that value into a where string and a custom filter
 * through AddCustomFilterAndWhere. It then hands two delegates to SmartUtilWs.WsUpdateLocal: one
 * downloads with both forms of the filter, and one checks locally with DataAccess.Exists on the
 * same where string. WsUpdateLocal's result is the action's result.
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
    [RestOnlyWsAction]
    public class WsUpdateLocalCustomerBalancesByFilters : WsUpdateLocalByFilters
    {
        public string CustomerWsId;

        public WsUpdateLocalCustomerBalancesByFilters()
        {
            // Both texts are lang: keys, the same form that SmartUtil.Translate receives elsewhere
            // in these actions.
            ProgressBarTitle = "lang:customerBalances";
            ErrorEmptyResult = "lang:errorNoCustomerBalancesFound";
        }

        public override bool Perform()
        {
            // Placeholders are resolved on every Perform call, so the filter follows the current
            // values rather than the configured text.
            string customerWsId = SmartUtil.ReplacePlaceholdersWithValues(CustomerWsId);

            List<string> andWhere = new List<string>();
            List<CustomFilter> customFilters = new List<CustomFilter>();

            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsCustomerBalance), "CustomerWsId"), customerWsId, andWhere, customFilters, "=");

            var where = String.Join(" AND ", andWhere);

            // No filters give a null list, one filter gets no FilterListCondition, and two or more
            // are joined with AND.
            var customFilterList = customFilters.Count > 0 ? new CustomFilter() { FilterListCondition = customFilters.Count > 1 ? "AND" : null, Filters = customFilters, } : null;

            return
                SmartUtilWs.WsUpdateLocal(this
                    , delegate
                    {
                        // A SOAP configuration stops the action only when
                        // ThrowExceptionIfWebserviceTypeNotAvailable is also set; otherwise the
                        // REST call runs anyway.
                        if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP &&
                            SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                            throw new WebserviceNotImplementedException();
                        return SmartUtilWsREST.WsUpdateLocalCustomerBalancesByFilters(this, where, customFilterList);
                    }
                    , delegate { return DataAccess.Exists(typeof(CsCustomerBalance), where); }
                    , null, "Die Übertragung der Kundenkonten war nicht erfolgreich!");
        }
    }
}
