using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalClientsByFilters : WsUpdateLocalByFilters
    {
        public WsUpdateLocalClientsByFilters()
        {
            ProgressBarTitle = "lang:clients";
            ErrorEmptyResult = "Keine Mandanten gefunden!";
        }

        public override bool Perform()
        {
            return SmartUtilWs.WsUpdateLocal(this, delegate
            {
                // With SOAP configured, this throws only when
                // ThrowExceptionIfWebserviceTypeNotAvailable is set; otherwise the REST request is
                // made anyway.
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();
                return SmartUtilWsREST.WsUpdateLocalClientsByFilters(this);
            }, typeof(CsClient), null, "Keine Mandanten gefunden!", "Die Übertragung der Mandanten war nicht erfolgreich!");
        }
    }
}
