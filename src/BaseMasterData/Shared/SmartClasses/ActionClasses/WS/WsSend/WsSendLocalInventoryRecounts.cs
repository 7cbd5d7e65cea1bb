/*
 * Sends local inventory recounts, SOAP-only, by handing this capture-settings instance to
 * SmartUtilWs.WsSendLocal and returning its Result.
 */
using System;
using System.ComponentModel;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen InventoryRecounts an den Webservice
    /// </summary>
    [Description("Sende alle InventoryRecounts")]
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsSendLocalInventoryRecounts : WsSendLocalCaptures
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
