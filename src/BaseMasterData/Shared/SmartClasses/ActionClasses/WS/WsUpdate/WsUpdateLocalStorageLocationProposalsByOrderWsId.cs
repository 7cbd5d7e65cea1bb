/*
 * Loads storage location proposals for the orders in OrderWsId from the REST webservice through
 * SmartUtilWs.WsUpdateLocal. DataExists always returns true, so the local existence check never
 * reports missing data. Perform has no SOAP configuration guard.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalStorageLocationProposalsByOrderWsId : WsUpdateLocalByFilters
    {
        /// <summary>
        /// Marked with MultipleValueString; no filter is built here, and the REST call reads the
        /// value from this action.
        /// </summary>
        [MultipleValueString]
        public string OrderWsId;

        public WsUpdateLocalStorageLocationProposalsByOrderWsId()
        {
            ErrorEmptyResult = "Keine Lagerplatzvorschläge gefunden!";
        }

        public override bool Perform()
        {
            return
                SmartUtilWs.WsUpdateLocal(this
                    , delegate
                    {
                        // The action object is the only argument, so the REST helper reads
                        // OrderWsId itself.
                        return SmartUtilWsREST.WsUpdateLocalStorageLocationProposalsByOrderWsId(this);
                    }
                    , DataExists, "Keine Lagerplatzvorschläge!", "Die Übertragung des Lagerplatzvorschläge war nicht erfolgreich!");
        }

        /// <summary>
        /// Ignores the local tables and always returns true.
        /// </summary>
        bool DataExists()
        {
            return true;
        }
    }
}
