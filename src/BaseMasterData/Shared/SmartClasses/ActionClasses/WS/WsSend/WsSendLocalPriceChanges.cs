/*
 * Sends local price changes, SOAP-only, by handing this capture-settings instance to
 * SmartUtilWs.WsSendLocal and returning the Result.
 */
using System;
using System.ComponentModel;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen PriceChanges an den Webservice
    /// </summary>
    [Description("Sende alle PriceChanges")]
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsSendLocalPriceChanges : WsSendLocalCaptures
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
