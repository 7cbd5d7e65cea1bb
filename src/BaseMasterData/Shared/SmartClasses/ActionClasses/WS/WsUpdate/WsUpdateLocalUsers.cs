/*
 * Refreshes all local users over SOAP. SmartUtilWs.WsUpdateLocal receives the local function
 * WsFunc, the CsUser type with no filter, and German empty and failure messages.
 */
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Data;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt alle Nutzer aus dem SOAP, die an diesem Store arbeiten dürfen
    /// </summary>
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsUpdateLocalUsers : WsUpdateLocal
    {
        public override bool Perform()
        {
            // A named local function in place of the lambdas in the sibling updates; Perform only
            // passes it as the delegate and never calls it itself.
            bool WsFunc()
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebserviceType.NONE && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalUsers();
            }

            return SmartUtilWs.WsUpdateLocal(this, WsFunc, typeof(CsUser), null, "Keine User!", "Die Übertragung der Nutzer war nicht erfolgreich!");
        }
    }
}
