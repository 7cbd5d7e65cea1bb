using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// REST-only action. Under a SOAP setting it throws only when
    /// ThrowExceptionIfWebserviceTypeNotAvailable is set; otherwise the REST call still runs.
    /// </summary>
    [Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalShipmentContainerTypesByFilters : WsUpdateLocalByFilters
    {
        public WsUpdateLocalShipmentContainerTypesByFilters()
        {
            ProgressBarTitle = "Ladungsträgertypen";
            ErrorEmptyResult = "Keine Ladungsträgertypen gefunden!";
        }

        public override bool Perform()
        {
            return SmartUtilWs.WsUpdateLocal(this, delegate
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();
                return SmartUtilWsREST.WsUpdateLocalShipmentContainerTypesByFilters(this);
            }, typeof(CsShipmentContainerType), null, "Keine Ladungsträgertypen gefunden!", "Die Übertragung der Ladungsträgertypen war nicht erfolgreich!");
        }
    }
}
