/*
 * Refreshes local transfers through the REST helper, filtered by reference table and reference key
 * looked up as CsTransferOrder properties. Unlike the delegate-based siblings, it passes the
 * CsTransfer type and the joined where string to WsUpdateLocal, together with ErrorEmptyResult and
 * a failure text.
 */
using System.Collections.Generic;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [System.Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalTransfersByFilters : WsUpdateLocalCapturesByFilters
    {
        public string ReferenceTable;
        public string ReferenceTableFk;

        public WsUpdateLocalTransfersByFilters()
        {
            ProgressBarTitle = "Ladungsmittel";
            ErrorEmptyResult = "Es konnten keine Ladungsmittel gefunden werden!";
        }

        public override bool Perform()
        {
            var where = new List<string>();
            var filtersWhere = new List<CustomFilter>();

            // ReferenceTable is used as set, while ReferenceTableFk passes through placeholder
            // replacement; neither call passes an operator argument.
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsTransferOrder), nameof(CsTransferOrder.ReferenceTable)), ReferenceTable, where, filtersWhere);
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsTransferOrder), nameof(CsTransferOrder.ReferenceTableFk)), SmartUtil.ReplacePlaceholdersWithValues(ReferenceTableFk), where, filtersWhere);

            string whereString = string.Join(" AND ", where);

            CustomFilter filterList = null;
            // The root condition is AND for two groups and null for one; with no group the filter
            // list stays null.
            if(filtersWhere.Count > 0)
            {
                filterList = new CustomFilter();
                filterList.FilterListCondition = filtersWhere.Count > 1 ? "AND" : null;
                filterList.Filters = filtersWhere;
            }

            return SmartUtilWs.WsUpdateLocal(this, () => 
            {
                // Throws WebserviceNotImplementedException only for a SOAP configuration with
                // ThrowExceptionIfWebserviceTypeNotAvailable set.
                if(SmartUtil.ProjectConfig.Webservice == Enums.EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsREST.WsUpdateLocalTransfersByFilters(this, whereString, filterList);
            }, typeof(CsTransfer), whereString, ErrorEmptyResult, "Die Übertragung der Ladungsmittel war nicht erfolgreich!");
        }
    }
}
