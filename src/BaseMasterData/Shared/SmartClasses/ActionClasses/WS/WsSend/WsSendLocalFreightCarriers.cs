/*
 * Sends freight carriers, a SOAP-only non-item action. Perform returns the Result of
 * SmartUtilWs.WsSendLocal called with this instance and its inherited settings.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle Lieferanten an den Webservice
    /// </summary>
    [Description("Sende alle Lieferanten")]
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsSendLocalFreightCarriers : WsSendLocalNonItems
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
