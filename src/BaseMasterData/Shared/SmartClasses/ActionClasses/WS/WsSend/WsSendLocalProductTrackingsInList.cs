/*
 * Sends local product trackings as a list, REST-only, through SmartUtilWs.WsSendLocal. Like
 * WsSendLocalProductTrackings, its constructor sets CaptureCanBeEmpty to true, overriding the
 * false default from WsSendLocalCaptures, and it carries GenerateProductTrackingTargetsFromStores.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen ProductTrackinsInList-Transaktionen an den Webservice
    /// </summary>
    [Description("Sende alle ProductTrackins in einer Liste")]
    [RestOnlyWsAction()]
    [Serializable()]
    public class WsSendLocalProductTrackingsInList : WsSendLocalCaptures
    {
        public WsSendLocalProductTrackingsInList()
        {
            CaptureCanBeEmpty = true;
        }

        public bool GenerateProductTrackingTargetsFromStores;

        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
