/*
 * Creates one reminder per stock transfer item of the current capture, pointing at the item's
 * product in csproduct, timed at the transfer's CustomDate1 and carrying the current customer's
 * WsId in Custom1. The first reminder that InsertNonItemBySControls does not insert ends the
 * action with false; reminders inserted before it are not removed here.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class InsertRemindersForStockTransferItems_Daldebex : IBaseSAction
    {
        public override bool Perform()
        {
            // The cast requires the current capture to be a CsStockTransfer.
            var stockTransfer = (CsStockTransfer)SmartUtil.CurrentCapture;
            var items = DataAccess.GetAll<CsStockTransferItem>(string.Format("captureId = {0}", stockTransfer.Id), null, "*");
            foreach (var item in items)
            {
                var reminder = new CsReminder()
                {
                    Custom1 = SmartUtil.CurrentCustomer.WsId,
                    CustomInt2 = 1,
                    NotificationTime = stockTransfer.CustomDate1,
                    ReferenceTable = "csproduct",
                    ReferenceTableFk = item.ProductWsId,
                    ReminderType = 0
                };
                if (SmartUtil.InsertNonItemBySControls(new InsertNonItemBySControls(), reminder) == null)
                    return false;
            }
            return true;
        }
    }
}
