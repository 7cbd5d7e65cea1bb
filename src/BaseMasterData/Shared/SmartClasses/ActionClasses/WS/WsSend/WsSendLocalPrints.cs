/*
 * Sends local prints, REST-only. Print defaults to true and, together with the non-item settings,
 * goes to SmartUtilWs.WsSendLocal inside this instance; Perform returns that call's Result.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen NonItems an den Webservice
    /// </summary>
    [Description("Sende alle Prints")]
    [RestOnlyWsAction()]
    [Serializable()]
    public class WsSendLocalPrints : WsSendLocalNonItems
    {
        public bool Print = true;

        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
