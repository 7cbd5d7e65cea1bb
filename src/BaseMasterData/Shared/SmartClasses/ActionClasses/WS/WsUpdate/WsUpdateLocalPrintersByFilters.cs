using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Loads printers. REST is used only for an explicit REST setting; every other value falls to
    /// SOAP. There is no guard, so this action never throws WebserviceNotImplementedException.
    /// </summary>
    [Serializable]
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
                switch (SmartUtil.ProjectConfig.Webservice)
                {
                    case EWebservice.REST:
                        return SmartUtilWsREST.WsUpdateLocalPrintersByFilters(this);
                    default: //EWebservice.SOAP
                        // The SOAP path receives only ThrowExceptionOnEmptyResult, not the action
                        // itself.
                        return SmartUtilWsSOAP.WsUpdateLocalPrinter(ThrowExceptionOnEmptyResult);
                }
            }, typeof(CsPrinter), null, "Keine Drucker gefunden!", "Die Übertragung der Drucker war nicht erfolgreich!");
        }
    }
}
