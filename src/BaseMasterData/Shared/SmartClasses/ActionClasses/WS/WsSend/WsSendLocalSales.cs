using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen Sales an den Webservice
    /// </summary>
    [Description("Sende alle Sales")]
    [Serializable()]
    public class WsSendLocalSales : WsSendLocalCaptures
    {
        public override bool Perform()
        {
            // Blocks on the send task through .Result.
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
