using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// löscht die im Datagrid ausgewählte Position
    /// </summary>
    [Serializable]
    public class DeleteSelectedItem : IBaseSAction
    {
        public bool AskQuestionReallyDelete = true;
        public string QuestionReallyDelete = "lang:questionReallyDeleteOrderItem";
        public bool DeleteCaptureIfNoItemsLeft = true;
        public bool DeleteShipmentForItem;
        public bool SetDeletedIfWsIdNotNull = false;
        public bool DeleteOrderItemForItemIfOrderItemWsIdNull = false;
        public bool SetNotProcessed;

        /// <summary>
        /// Runs the delete inside a DataCapture transaction and returns the helper's result; a
        /// false result is still committed.
        /// </summary>
        public override bool Perform()
        {
            // Joins a running transaction instead of opening a nested one.
            bool tran = DataAccess.IsInTransaction(EDatabase.DataCapture);
            if (!tran)
                DataAccess.BeginTransaction(EDatabase.DataCapture);

            bool result;
            try
            {
                // Result blocks until the task ends, and a fault in the task arrives here as an
                // AggregateException.
                result = SmartUtil.DeleteSelectedItem(AskQuestionReallyDelete, QuestionReallyDelete, DeleteShipmentForItem, DeleteCaptureIfNoItemsLeft, SetDeletedIfWsIdNotNull, DeleteOrderItemForItemIfOrderItemWsIdNull, SetNotProcessed).Result;
            }
            catch (Exception)
            {
                // Only a transaction opened by this call is rolled back; a joined outer
                // transaction is left to its owner.
                if (!tran)
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                throw;
            }

            if (!tran)
                DataAccess.CommitTransaction(EDatabase.DataCapture);

            return result;
        }
    }
}
