/*
 * Deletes the CsShipment rows matched by a placeholder-substituted where clause, then clears the
 * inProgress, processed and archived flags of each deleted shipment's predecessor. Both steps
 * share one DataCapture transaction. The transaction is begun and committed here only when none
 * was already open. On an exception it is rolled back under the same condition and the exception
 * is rethrown.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class DeleteShipmentsByWhere : IBaseSAction
    {
        public string Where;
        public bool AskQuestionReallyDelete = true;
        public string QuestionReallyDelete = "Pakete wirklich löschen?";

        public override bool Perform()
        {
            // The matched shipments are kept in memory so their predecessor ids are still
            // available after the rows are deleted.
            var items = DataAccess.GetAll<CsShipment>(SmartUtil.ReplacePlaceholdersWithValues(Where));

            // Remembering whether a transaction was already open lets this action join an outer
            // one without committing or rolling it back itself.
            bool oldInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
            if (!oldInTransaction)
                DataAccess.BeginTransaction(EDatabase.DataCapture);

            bool result;
            try
            {
                // DeleteItems may ask the user first, using AskQuestionReallyDelete and
                // QuestionReallyDelete; its task is waited on synchronously, and a false result
                // skips the predecessor reset.
                result = SmartUtil.DeleteItems(new List<SDataClass>(items), AskQuestionReallyDelete, QuestionReallyDelete).Result;

                if (result)
                {
                    foreach (CsShipment item in items)
                    {
                        if (item != null)
                        {
                            if (item.PredecessorShipmentId != null)
                            {
                                DataAccess.SendSqlWithoutResult(typeof(CsShipment),
                                    String.Format("UPDATE csshipment SET inProgress = 0, processed = 0, archived = 0 WHERE id = {0}", item.PredecessorShipmentId));
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                if (!oldInTransaction)
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                throw;
            }

            if (!oldInTransaction)
                DataAccess.CommitTransaction(EDatabase.DataCapture);

            // The commit runs even when DeleteItems returned false, so the caller learns the
            // outcome only from this value.
            return result;
        }
    }
}
