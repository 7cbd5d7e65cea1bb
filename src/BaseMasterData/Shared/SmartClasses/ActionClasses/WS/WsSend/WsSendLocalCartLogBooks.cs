/*
 * Sends local cart log books: a WsSendLocalCaptures subclass whose Perform passes itself to
 * SmartUtilWs.WsSendLocal and returns the Result.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen Fahrtenbücher an den Webservice
    /// </summary>
    [Description("Sende alle Fahrtenbücher")]
    [Serializable()]
    public class WsSendLocalCartLogBooks : WsSendLocalCaptures
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
