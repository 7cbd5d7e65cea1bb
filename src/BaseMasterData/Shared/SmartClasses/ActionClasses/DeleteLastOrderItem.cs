/*
 * Deletes the last created order item through SmartUtil.DeleteLastOrderItem inside a data-capture
 * transaction. That transaction is opened, committed or rolled back here only if no caller had one
 * open.
 */
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// löscht die letzte erstellte Position bzw. Letzte erstellte CsOrderItem
    /// </summary>
    [Serializable]
    public class DeleteLastOrderItem : IBaseSAction
    {
        public override bool Perform()
        {
            bool tran = DataAccess.IsInTransaction(EDatabase.DataCapture);
            if (!tran)
                DataAccess.BeginTransaction(EDatabase.DataCapture);

            bool result;
            try
            {
                result = SmartUtil.DeleteLastOrderItem().Result;
            }
            catch (Exception)
            {
                // The rollback runs before the rethrow; an outer transaction is left for its owner
                // to roll back.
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
