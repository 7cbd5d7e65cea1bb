/*
 * Refreshes local shipments through the REST helper after building a joined SQL where string and a
 * CustomFilter tree from six optional identifiers, plus an optional exclusion of temporary
 * shipments. The where string drives the local DataAccess.Exists check on CsShipment and goes to
 * the REST helper with the tree; ErrorEmptyResult is passed as the empty-result message.
 */
using System.Collections.Generic;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [System.Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalShipmentsByFilters : WsUpdateLocalByFilters
    {
        /// <summary>
        /// Each of these six strings passes through placeholder replacement before it is handed to
        /// AddCustomFilterAndWhere.
        /// </summary>
        public string ShipmentStatus;
        public bool IgnoreTemporaryShipments;
        public string TourInstanceWsId;
        public string ShipmentWsId;
        public string ShipmentNo;
        public string CustomerWsId;
        public string ReferenceNo;

        /// <summary>
        /// Smaller batches than the base default (PartLength 50 instead of 200), and
        /// PreserveLocalItems is switched on for this action.
        /// </summary>
        public WsUpdateLocalShipmentsByFilters()
        {
            ProgressBarTitle = "Ladungsträger";
            ErrorEmptyResult = "Keine Ladungsträger gefunden!";
            PartLength = 50;
            PreserveLocalItems = true;
        }

        public override bool Perform()
        {
            var where = new List<string>();
            var filtersWhere = new List<CustomFilter>();

            // Only the customer filter gets an explicit = operator and the extra customer.id
            // argument; the other five calls omit both.
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsShipment), nameof(CsShipment.CustomerWsId)), SmartUtil.ReplacePlaceholdersWithValues(CustomerWsId), where, filtersWhere, "=", "customer.id");
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsShipment), nameof(CsShipment.ReferenceNo)), SmartUtil.ReplacePlaceholdersWithValues(ReferenceNo), where, filtersWhere);
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsShipment), nameof(CsShipment.ShipmentNo)), SmartUtil.ReplacePlaceholdersWithValues(ShipmentNo), where, filtersWhere);
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsShipment), nameof(CsShipment.ShipmentStatus)), SmartUtil.ReplacePlaceholdersWithValues(ShipmentStatus), where, filtersWhere);
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsShipment), nameof(CsShipment.TourInstanceWsId)), SmartUtil.ReplacePlaceholdersWithValues(TourInstanceWsId), where, filtersWhere);
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsShipment), nameof(CsShipment.WsId)), SmartUtil.ReplacePlaceholdersWithValues(ShipmentWsId), where, filtersWhere);

            // This group goes into the filter tree only, not into where, so whereString and the
            // local existence check ignore it; it keeps shipments whose temporary flag is null or
            // 0.
            if (IgnoreTemporaryShipments)
            {
                filtersWhere.Add(new CustomFilter() 
                { 
                    Filters = new List<CustomFilter>() 
                    { 
                        new CustomFilter(){Property = "temporary", Operator = "isnull"},
                        new CustomFilter(){Property = "temporary", Operator = "=", Value1 = "0" }
                    }, 
                    FilterListCondition = "OR" 
                });
            }

            string whereString = string.Join(" AND ", where);

            CustomFilter filterList = null;
            // With only the temporary group added, filtersWhere has one entry and the root
            // condition stays null; two or more entries are combined with AND.
            if (filtersWhere.Count > 0)
            {
                filterList = new CustomFilter();
                filterList.FilterListCondition = filtersWhere.Count > 1 ? "AND" : null;
                filterList.Filters = filtersWhere;
            }

            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                if(SmartUtil.ProjectConfig.Webservice == Enums.EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsREST.WsUpdateLocalShipmentsByFilters(this, whereString, filterList);
            }, () => DataAccess.Exists(typeof(CsShipment), whereString), ErrorEmptyResult, "Die Übertragung der Ladungsträger war nicht erfolgreich!");
        }
    }
}
