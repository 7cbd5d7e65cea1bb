/*
 * Refreshes the local inventory instances that match one WsId from the REST webservice. Perform
 * resolves placeholders in WsId and produces a where string and a custom filter from it with
 * AddCustomFilterAndWhere. It passes a REST download delegate and a DataAccess.Exists check on
 * that where string to SmartUtilWs.WsUpdateLocal.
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
    public class WsUpdateLocalInventoryInstancesByFilters : WsUpdateLocalByFilters
    {
        public string WsId;

        public WsUpdateLocalInventoryInstancesByFilters()
        {
            // Unlike the lang: keys of some sibling actions, these are literal texts.
            ProgressBarTitle = "Inventurinstanzen";
            ErrorEmptyResult = "Keine Inventurinstanz gefunden!";
        }

        public override bool Perform()
        {
            // The value is resolved before any filter is built, so both filter forms carry the
            // same resolved id.
            string wsId = SmartUtil.ReplacePlaceholdersWithValues(WsId);
            
            List<string> andWhere = new List<string>();
            List<CustomFilter> customFilters = new List<CustomFilter>();

            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsInventoryInstance), "WsId"), wsId, andWhere, customFilters, "=");
            var where = String.Join(" AND ", andWhere);

            // With one filter this wraps a single entry and leaves FilterListCondition null.
            var customFilterList = customFilters.Count > 0 ? new CustomFilter() { FilterListCondition = customFilters.Count > 1 ? "AND" : null, Filters = customFilters, } : null;

            return
                SmartUtilWs.WsUpdateLocal(this
                    , delegate
                    {
                        // Only a SOAP configuration with
                        // ThrowExceptionIfWebserviceTypeNotAvailable set aborts; any other setting
                        // goes on to the REST call.
                        if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP &&
                            SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                            throw new WebserviceNotImplementedException();
                        return SmartUtilWsREST.WsUpdateLocalInventoryInstancesByFilters(this, where, customFilterList);
                    }
                    , delegate { return DataAccess.Exists(typeof(CsInventoryInstance), where); }
                    , null, "Die Übertragung der Inventurinstanzen war nicht erfolgreich!");
        }
    }
}
