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
    public class WsUpdateLocalProductTrackingsByFilters : WsUpdateLocalByFilters
    {
        public WsUpdateLocalProductTrackingsByFilters()
        {
            ProgressBarTitle = "Artikelverfolgungen";
            ErrorEmptyResult = "Keine Artikelverfolgungen gefunden!";
        }

        public override bool Perform()
        {
            return SmartUtilWs.WsUpdateLocal(this, delegate
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();
                // The two nulls stand where the order variants pass their where text and custom
                // filter.
                return SmartUtilWsREST.WsUpdateLocalProductTrackingsByFilters(this, null, null);
            }, typeof(CsProductTracking), null, "Keine Artikelverfolgungen gefunden!", "Die Übertragung der Artikelverfolgungen war nicht erfolgreich!");
        }
    }
}
