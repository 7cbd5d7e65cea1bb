/*
 * Refreshes local transfer orders through the REST helper, filtered by a reference table name and
 * a reference key, and declares two order-spec actions that differ only in the OrderTable they
 * set. The filters become a joined SQL where string, used for the local CsTransferOrder existence
 * check, and a CustomFilter tree; both go to the REST helper.
 */
using System.Collections.Generic;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [System.Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalTransferOrdersByFilters : WsUpdateLocalOrdersByFilters
    {

        /// <summary>
        /// Still read in Perform: a non-empty value after placeholder replacement overrides
        /// ReferenceTableFk.
        /// </summary>
        [System.Obsolete]
        public string OrderWsId;
        public string ReferenceTableFk;  
        /// <summary>
        /// Defaults to cstourinstanceitem and, unlike ReferenceTableFk, is used without placeholder
        /// replacement.
        /// </summary>
        public string ReferenceTable = "cstourinstanceitem";

        public WsUpdateLocalTransferOrdersByFilters()
        {
            // Smaller batches and an earlier progress bar than the base defaults of 200 and 20.
            PartLength = 20;
            ProgressBarMinimumCount = 10;
            ProgressBarTitle = "Umlagerungsaufträge";
            ErrorEmptyResult = "Keine Umlagerungsaufträge gefunden!";
        }

        public override bool Perform()
        {
            string orderId = SmartUtil.ReplacePlaceholdersWithValues(OrderWsId);
            // Example: OrderWsId X and ReferenceTableFk Y give X; with OrderWsId empty after
            // replacement, Y is used.
            string referenceTableFk = !string.IsNullOrEmpty(orderId) ? orderId : SmartUtil.ReplacePlaceholdersWithValues(ReferenceTableFk); 

            var where = new List<string>();
            var filtersWhere = new List<CustomFilter>();

            // Both filters use =; when only one group ends up in filtersWhere, the tree root gets
            // no AND condition.
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsTransferOrder), nameof(CsTransferOrder.ReferenceTable)), ReferenceTable, where, filtersWhere, "=");
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsTransferOrder), nameof(CsTransferOrder.ReferenceTableFk)), referenceTableFk, where, filtersWhere, "=");
            
            string whereString = string.Join(" AND ", where);

            CustomFilter filterList = null;
            if (filtersWhere.Count > 0)
            {
                filterList = new CustomFilter();
                filterList.FilterListCondition = filtersWhere.Count > 1 ? "AND" : null;
                filterList.Filters = filtersWhere;
            }

            return SmartUtilWs.WsUpdateLocal(this, () => 
            {
                if (SmartUtil.ProjectConfig.Webservice == Enums.EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsREST.WsUpdateLocalTransferOrdersByFilters(this, whereString, filterList);
            }, () => DataAccess.Exists(typeof(CsTransferOrder), whereString), null, "Die Übertragung der Umlagerungsaufträge war nicht erfolgreich!");
        }
    }


    /// <summary>
    /// Sets OrderTable to CsPurchaseOrder; all other behaviour is inherited.
    /// </summary>
    [System.Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalPurchaseOrderSpecsByFilters : WsUpdateLocalOrderSpecsByFilters
    {
        public WsUpdateLocalPurchaseOrderSpecsByFilters()
        {
            OrderTable = EDataTable.CsPurchaseOrder;
        }
    }

    /// <summary>
    /// Sets OrderTable to CsPicklistOrder; all other behaviour is inherited.
    /// </summary>
    [System.Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalPicklistOrderSpecsByFilters : WsUpdateLocalOrderSpecsByFilters
    {
        public WsUpdateLocalPicklistOrderSpecsByFilters()
        {
            OrderTable = EDataTable.CsPicklistOrder;
        }
    }
}
