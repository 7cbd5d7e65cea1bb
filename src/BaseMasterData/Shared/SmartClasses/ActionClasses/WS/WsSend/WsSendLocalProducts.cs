/*
 * Sends products by giving this non-item settings instance to SmartUtilWs.WsSendLocal and
 * returning the Result of that call.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle Products an den Webservice
    /// </summary>
    [Description("Sende alle Products")]
    [Serializable()]
    public class WsSendLocalProducts : WsSendLocalNonItems
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
