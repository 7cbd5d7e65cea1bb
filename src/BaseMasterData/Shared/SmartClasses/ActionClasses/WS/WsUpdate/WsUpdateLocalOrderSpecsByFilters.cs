/*
 * Shared base for actions that load the specs of one order from the REST webservice. Subclasses
 * choose the order table by setting OrderTable. Perform filters CsOrderSpec on ReferenceTableFk
 * equal to the resolved OrderWsId and sends that filter together with OrderTable to the REST call.
 * The local existence check afterwards uses only the where string, so it is not limited to
 * OrderTable.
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
    public abstract class WsUpdateLocalOrderSpecsByFilters : WsUpdateLocalOrdersByFilters
    {
        /// <summary>
        /// Matched against ReferenceTableFk of the specs, not against a column named OrderWsId.
        /// </summary>
        public string OrderWsId;
        /// <summary>
        /// Left at its default here; subclasses such as the stock transfer variant assign it in
        /// their constructors.
        /// </summary>
        public EDataTable OrderTable;

        public WsUpdateLocalOrderSpecsByFilters()
        {
            ProgressBarTitle = "Auftragsinformationen";
            ErrorEmptyResult = "Keine Auftragsinformationen gefunden!";
        } 

        public override bool Perform()
        {
            string orderWsId = SmartUtil.ReplacePlaceholdersWithValues(OrderWsId);

            List<string> andWhere = new List<string>();
            List<CustomFilter> customFilters = new List<CustomFilter>();

            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsOrderSpec), "ReferenceTableFk"), orderWsId, andWhere, customFilters, "=");

            var where = String.Join(" AND ", andWhere);

            // A single filter on ReferenceTableFk gives a one-entry list with no
            // FilterListCondition.
            var customFilterList = customFilters.Count > 0 ? new CustomFilter() { FilterListCondition = customFilters.Count > 1 ? "AND" : null, Filters = customFilters, } : null;

            return
                SmartUtilWs.WsUpdateLocal(this
                    , delegate
                    {
                        if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP &&
                            SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                            throw new WebserviceNotImplementedException();
                        // OrderTable reaches only the download; the local check on the next
                        // delegate ignores it.
                        return SmartUtilWsREST.WsUpdateLocalOrderSpecsByFilters(this, OrderTable, where, customFilterList);
                    }
                    , delegate { return DataAccess.Exists(typeof(CsOrderSpec), where); }
                    , null, "Die Übertragung der Auftragsinformationen war nicht erfolgreich!");
        }
    }
}
