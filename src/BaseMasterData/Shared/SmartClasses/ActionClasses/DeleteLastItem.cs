/*
 * Deletes the last created item via SmartUtil.DeleteLastItem inside a data-capture transaction,
 * passing the fields below as its options. A transaction is begun and finished here only when none
 * is active. An exception rolls that transaction back and is rethrown.
 */
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// löscht die letzte erstellte Position bzw. Letzte erstellte CsOrderItem
    /// </summary>
    [Serializable]
    public class DeleteLastItem : IBaseSAction
    {
        public bool AskQuestionReallyDelete = true;
        public string QuestionReallyDelete;
        public bool DeleteCaptureIfNoItemsLeft = true;
        public bool DeleteShipmentForItem;
        public bool SetDeletedIfWsIdNotNull = false;
        public bool DeleteOrderItemForItemIfOrderItemWsIdNull = false;

        public override bool Perform()
        {
            bool tran = DataAccess.IsInTransaction(EDatabase.DataCapture);
            if (!tran)
                DataAccess.BeginTransaction(EDatabase.DataCapture);

            bool result;
            try
            {
                // .Result blocks until the delete finishes and wraps a failure of the task in an
                // AggregateException.
                result = SmartUtil.DeleteLastItem(AskQuestionReallyDelete, QuestionReallyDelete, DeleteShipmentForItem, DeleteCaptureIfNoItemsLeft, SetDeletedIfWsIdNotNull, DeleteOrderItemForItemIfOrderItemWsIdNull).Result;
            }
            catch (Exception)
            {
                if (!tran)
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                throw;
            }

            // Commits even when the delete returned false, so whatever it wrote before declining
            // is kept.
            if (!tran)
                DataAccess.CommitTransaction(EDatabase.DataCapture);

            return result;
        }
    }
}
