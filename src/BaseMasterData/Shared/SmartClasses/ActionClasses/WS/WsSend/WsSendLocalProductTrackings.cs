/*
 * Sends local product tracking transactions, REST-only, through SmartUtilWs.WsSendLocal. The
 * constructor flips the inherited CaptureCanBeEmpty default from false to true for this action,
 * and GenerateProductTrackingTargetsFromStores travels with the instance.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen ProductTrackin-Transaktionen an den Webservice
    /// </summary>
    [Description("Sende alle ProductTrackins")]
    [RestOnlyWsAction()]
    [Serializable()]
    public class WsSendLocalProductTrackings : WsSendLocalCaptures
    {
        public WsSendLocalProductTrackings()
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
