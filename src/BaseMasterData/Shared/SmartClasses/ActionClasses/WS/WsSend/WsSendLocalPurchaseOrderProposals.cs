/*
 * Sends local purchase order proposals by passing this capture-settings instance to
 * SmartUtilWs.WsSendLocal and returning the Result.
 */
using System;
using System.ComponentModel;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen PurchaseOrderProposals an den Webservice
    /// </summary>
    [Description("Sende alle PurchaseOrderProposals")]
    [Serializable()]
    public class WsSendLocalPurchaseOrderProposals : WsSendLocalCaptures
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
