/*
 * Sends local goods receipts through SmartUtilWs.WsSendLocal.
 * SetGoodsReceiptConcurrentFinishedTrue has no initializer, so it is false unless configured, and
 * it travels to the routine with the instance.
 */
using System;
using System.ComponentModel;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen GoodsReceipts an den Webservice
    /// </summary>
    [Description("Sende alle GoodsReceipts")]
    [Serializable()]
    public class WsSendLocalGoodsReceipts : WsSendLocalCaptures
    {
        public bool SetGoodsReceiptConcurrentFinishedTrue;

        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
