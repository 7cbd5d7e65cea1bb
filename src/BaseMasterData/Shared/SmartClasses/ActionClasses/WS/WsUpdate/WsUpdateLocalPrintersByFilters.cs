using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalPrintersByFilters : WsUpdateLocalByFilters
    {
        public WsUpdateLocalPrintersByFilters()
        {
            ProgressBarTitle = "Drucker";
            ErrorEmptyResult = "Keine Drucker gefunden!";
        }

        public override bool Perform()
        {
            return SmartUtilWs.WsUpdateLocal(this, delegate
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();
                return SmartUtilWsREST.WsUpdateLocalPrintersByFilters(this);
            }, typeof(CsPrinter), null, "Keine Drucker gefunden!", "Die Übertragung der Drucker war nicht erfolgreich!");
        }
    }
}
