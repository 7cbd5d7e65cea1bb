/*
 * Sends local productions, SOAP-only: Perform passes this capture-settings instance to
 * SmartUtilWs.WsSendLocal and returns its Result.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen Productions an den Webservice
    /// </summary>
    [Description("Sende alle Productions")]
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsSendLocalProductions : WsSendLocalCaptures
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
