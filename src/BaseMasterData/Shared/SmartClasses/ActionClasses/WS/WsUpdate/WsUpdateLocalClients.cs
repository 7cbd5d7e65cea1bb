/*
 * Refreshes local clients through the SOAP helper, wrapped in a local function so the
 * configuration check runs only when WsUpdateLocal invokes it. Under REST with
 * ThrowExceptionIfWebserviceTypeNotAvailable set it throws WebserviceNotImplementedException; the
 * call also passes CsClient, a null fourth argument and two message texts.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.SOAP;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [System.Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalClients : WsUpdateLocal
    {
        public override bool Perform()
        {
            bool WsFunc()
            {
                if (SmartUtil.ProjectConfig.Webservice == Enums.EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalClients();
            }

            return SmartUtilWs.WsUpdateLocal(this, WsFunc, typeof(CsClient), 
                null, "Keine Mandanten! Bitte Import durchführen.", "Die Übertragung der Mandanten war nicht erfolgreich!");
        }
    }
}
