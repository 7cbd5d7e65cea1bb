/*
 * Fetches all shipment status types from REST or SOAP, chosen by the project config, with no
 * filter fields of its own. Instead of a check delegate, Perform passes the entity type
 * CsShipmentStatusType to SmartUtilWs.WsUpdateLocal, along with the empty-data and failure
 * messages.
 */
using System;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Data;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    public class WsUpdateLocalShipmentStatusTypesByFilters : WsUpdateLocalByFilters
    {
     
        public WsUpdateLocalShipmentStatusTypesByFilters()
        {
            ProgressBarTitle = "Statustypen für Ladungsträger";
            ErrorEmptyResult = "Keine Statustypen für Ladungsträger gefunden!";
        }
   
        public override bool Perform()
        {
            // The argument after the fetch delegate is the entity type, followed by null and then
            // the empty-data and failure messages.
            bool success = SmartUtilWs.WsUpdateLocal(this, delegate
            {
                switch (SmartUtil.ProjectConfig.Webservice)
                {
                    case EWebservice.REST:
                        return SmartUtilWsREST.WsUpdateLocalShipmentStatusTypesByFilters(this);
                    default: //EWebservice.SOAP
                        return SmartUtilWsSOAP.WsUpdateLocalShipmentStatusTypesByFilters(this);
                }

            }, typeof(CsShipmentStatusType), null, "Keine Statustypen für Ladungsträger! Bitte Import durchführen.", "Die Übertragung der Statustypen für Ladungsträger war nicht erfolgreich!");

            return success;
        }
    }
}
