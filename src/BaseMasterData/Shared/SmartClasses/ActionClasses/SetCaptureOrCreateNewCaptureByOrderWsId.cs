/*
 * Makes sure every order in a comma- or semicolon-separated WsId list has a capture record,
 * creating one where none exists, all within one DataCapture transaction. Every order must exist,
 * or the whole batch is rolled back. The current capture is set only when exactly one WsId was
 * given.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetCaptureOrCreateNewCaptureByOrderWsId : IBaseSAction
    {
        public string OrderWsId;

        public override bool Perform()
        {
            bool isInCaptureTransaction = DataAccess.IsInTransaction(BaseMasterData.Shared.Enums.EDatabase.DataCapture);
            string orderWsId = SmartUtil.ReplacePlaceholdersWithValues(OrderWsId);
            // Commas take precedence over semicolons. Each value is trimmed and unquoted inside
            // the loop.
            string[] orderWsIds = orderWsId.Contains(",") ? orderWsId.Split(',') : orderWsId.Contains(";") ? orderWsId.Split(';') : new[] { orderWsId };

            try
            {
                if (!isInCaptureTransaction)
                {
                    DataAccess.BeginTransaction(BaseMasterData.Shared.Enums.EDatabase.DataCapture);
                }

                foreach (string orderWsIdToHandle in orderWsIds)
                {
                    string formattedWsId = orderWsIdToHandle.Replace("'", "").Trim();

                    SDataClassOrder order = DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderTableType, "WsId = '" + formattedWsId + "'") as SDataClassOrder;
                    if (order == null)
                    {
                        // A missing order aborts the whole list, and the catch below rolls back
                        // only a transaction that was opened here.
                        throw new ZalraRixException("Auftrag mit Auftragsnr. '" + formattedWsId + "' nicht gefunden!");
                    }


                    SDataClassCapture capture = DataAccess.Get(SmartUtil.CurrentPluginConfig.CaptureTableType, $"orderId = {order.Id}") as SDataClassCapture;

                    // An existing capture for the order is reused. Otherwise a new one is inserted
                    // from the form's controls.
                    SDataClassCapture newCapture = capture ?? SmartUtil.InsertCaptureBySControls(order);

                    // With several WsIds, captures are still created but CurrentCapture is left
                    // unchanged.
                    if (orderWsIds.Length == 1)
                    {
                        SmartUtil.CurrentCapture = newCapture;
                    }


                }

                if (!isInCaptureTransaction)
                {
                    // Commits only a transaction this method started. A caller's outer transaction
                    // stays open.
                    DataAccess.CommitTransaction(BaseMasterData.Shared.Enums.EDatabase.DataCapture);
                }
            }
            catch (Exception)
            {
                if (!isInCaptureTransaction)
                {
                    DataAccess.RollbackTransaction(BaseMasterData.Shared.Enums.EDatabase.DataCapture);
                }

                throw;
            }

            return true;
        }
    }
}
