/*
 * Sends local transfer orders, REST-only, the only order-based action here. It hands its
 * WsSendLocalOrders settings to SmartUtilWs.WsSendLocal and returns the Result.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen TransferOrders an den Webservice
    /// </summary>
    [Description("Sende alle TransferOrders")]
    [RestOnlyWsAction()]
    [Serializable()]
    public class WsSendLocalTransferOrders : WsSendLocalOrders
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
