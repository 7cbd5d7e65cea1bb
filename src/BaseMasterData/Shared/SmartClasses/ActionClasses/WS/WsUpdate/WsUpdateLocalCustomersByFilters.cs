/*
 * Fetches customers from the configured webservice, narrowed by optional customer number, id,
 * name, city and postcode, and then checks the local store for matching rows. Perform first
 * replaces placeholders in each filter field. It then passes every value through
 * SmartUtilWsREST.AddCustomFilterAndWhere, which fills two lists: SQL conditions for the local
 * check and CustomFilter entries for the REST request. SmartUtilWs.WsUpdateLocal gets two
 * delegates. The fetch delegate picks REST or SOAP from the project config, and the check delegate
 * reuses the same where clause, so the request and the local check filter on the same values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Webservice.REST;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    public class WsUpdateLocalCustomersByFilters : WsUpdateLocalByFilters
    {
        public string CustomerNo;
        public string WsId;
        public string Name1;
        public string City;
        public string Postcode;

        [Obsolete]
        public bool IgnoreDeletedCustomers;

        public WsUpdateLocalCustomersByFilters()
        {
            ProgressBarTitle = "lang:customers";
            ErrorEmptyResult = "lang:errorNoCustomersFound";
        }

        public override bool Perform()
        {
            string customerNo = SmartUtil.ReplacePlaceholdersWithValues(CustomerNo);
            string wsId = SmartUtil.ReplacePlaceholdersWithValues(WsId);
            string name1 = SmartUtil.ReplacePlaceholdersWithValues(Name1);
            string city = SmartUtil.ReplacePlaceholdersWithValues(City);
            string postcode = SmartUtil.ReplacePlaceholdersWithValues(Postcode);

            List<string> whereClauseConditions = new List<string>();
            List<CustomFilter> customFiltersListForSQLite = new List<CustomFilter>();
            // All five calls share the same two lists. These later become the local where clause
            // and the combined REST filter.
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsCustomer), "CustomerNo"), customerNo, whereClauseConditions, customFiltersListForSQLite);
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsCustomer), "WsId"), wsId, whereClauseConditions, customFiltersListForSQLite);
            // Only Name1 passes the "like" operator. The other fields use the helper's default
            // operator.
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsCustomer), "Name1"), name1, whereClauseConditions, customFiltersListForSQLite, "like");
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsCustomer), "City"), city, whereClauseConditions, customFiltersListForSQLite);
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsCustomer), "Postcode"), postcode, whereClauseConditions, customFiltersListForSQLite);

            // Conditions are joined with " AND ": a customer-number condition and a city condition
            // become "cond1 AND cond2".
            string where = string.Join(" AND ", whereClauseConditions);
                  
            // With no filters the combined filter is null. One filter is sent without a list
            // condition, and two or more are combined with "AND".
            CustomFilter customFilterForSQLite = customFiltersListForSQLite.Count <= 0 ? null : new CustomFilter
            {
                FilterListCondition = customFiltersListForSQLite.Count > 1 ? "AND" : null,
                Filters = customFiltersListForSQLite
            };

            bool success = SmartUtilWs.WsUpdateLocal(this, delegate
            {
                // Any webservice value other than REST falls to the SOAP call, which gets only
                // this action and none of the prebuilt filters.
                switch (SmartUtil.ProjectConfig.Webservice)
                {
                    case EWebservice.REST:
                        return SmartUtilWsREST.WsUpdateLocalCustomersByFilters(this, where, customFilterForSQLite);
                    default: //EWebservice.SOAP
                        return SmartUtilWsSOAP.WsUpdateLocalCustomersByFilters(this);
                }

            }, delegate
            {
                // Uses the same where text as the REST path, so the check looks for local
                // customers matching the requested filters.
                return DataAccess.Exists(typeof(CsCustomer), where);

            }, ErrorEmptyResult, "Die Übertragung der Kunden war nicht erfolgreich!");

            return success;
        }
    }
}
