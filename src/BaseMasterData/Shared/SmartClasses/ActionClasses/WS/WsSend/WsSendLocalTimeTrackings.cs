/*
 * Sends time trackings by passing this non-item settings instance to SmartUtilWs.WsSendLocal and
 * returning that call's Result.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle TimeTrackings an den Webservice
    /// </summary>
    [Description("Sende alle TimeTrackings")]
    [Serializable()]
    public class WsSendLocalTimeTrackings : WsSendLocalNonItems
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
