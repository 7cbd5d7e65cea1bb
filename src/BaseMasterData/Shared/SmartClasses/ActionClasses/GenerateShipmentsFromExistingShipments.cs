/*
 * Selects shipments with a placeholder-resolved where clause and inserts a copy of each. Each copy
 * gets defaults, optional control values and, optionally, the original's references. The original
 * can be marked processed, and an extra UPDATE can run on the copy. All writes share one
 * transaction, opened here only when none is active.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using static Honeywell.AIDC.CrossPlatform.BarcodeReader;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class GenerateShipmentsFromExistingShipments : IBaseSAction
    {
        public string ShipmentWhere;
        public bool UpdateNewShipmentsBySControls = true;
        public bool AssumeOldShipmentWsReference = true;
        public bool SetOldShipmentProcessed = true;
        public string UpdateSetStatementAfterInsert;

        public override bool Perform()
        {
            // The resolved text is passed to GetAll as the filter.
            var where = SmartUtil.ReplacePlaceholdersWithValues(this.ShipmentWhere);
            var existingShipments = DataAccess.GetAll<CsShipment>(where);
            var inTransaction = DataAccess.IsInTransaction();
            if (!inTransaction)
            {
                DataAccess.BeginTransaction();
            }
            try
            {
            foreach (var existingShipment in existingShipments)
            {
                #region Create new copy
                var newShipment = SmartUtilWs.AssumeFromOrderItemWs<CsShipment>(existingShipment);
                SmartUtil.UpdateDefaultValuesForSDataClass(newShipment);
                if (UpdateNewShipmentsBySControls)
                {
                    // This runs after the defaults, so any value set by the controls replaces the
                    // default.
                    SmartUtil.UpdateBySControls(newShipment);
                }
                // Every copy is set in progress, whatever the flags say.
                newShipment.InProgress = true;
                if (AssumeOldShipmentWsReference)
                {
                    // The copy links to the original by id and reuses its WsId and Hash.
                    newShipment.PredecessorShipmentId = existingShipment.Id;
                    newShipment.PredecessorShipmentWsId = existingShipment.WsId;
                    newShipment.WsId = existingShipment.WsId;
                    newShipment.Hash = existingShipment.Hash;
                }
                DataAccess.Insert(newShipment);

                if (SetOldShipmentProcessed)
                {
                    // The original is flagged in progress, processed and archived through raw SQL
                    // keyed on its Id.
                    DataAccess.SendSqlWithoutResult(typeof(CsShipment), $"UPDATE csshipment SET inProgress = 1, processed = 1, archived = 1 WHERE id = {existingShipment.Id}");
                }

                if (!String.IsNullOrEmpty(this.UpdateSetStatementAfterInsert))
                {
                    // Excecute sql to update new shipment
                    var sql = SmartUtil.ReplacePlaceholdersWithValues(this.UpdateSetStatementAfterInsert) + " WHERE id = ";
                    // For example, "status = 2" becomes "UPDATE csshipment SET status = 2 WHERE id
                    // = 17". Text that already starts with UPDATE, in any case, is kept as written
                    // and only the WHERE id is appended.
                    if (!sql.StartsWith("UPDATE", StringComparison.OrdinalIgnoreCase))
                    {
                        sql = "UPDATE csshipment SET " + sql;
                    }
                    // The id appended is the one the copy holds after Insert.
                    DataAccess.SendSqlWithoutResult(typeof(CsShipment), sql + newShipment.Id);
                }
                
                #endregion
            }
            }
            catch
            {
                if (!inTransaction)
                {
                    // The rollback happens only for a transaction opened here, and the exception
                    // is rethrown.
                    DataAccess.RollbackTransaction();
                }
                throw;
            }

            if (!inTransaction)
            {
                // The commit happens only when this action owns the transaction.
                DataAccess.CommitTransaction();
            }
            return true;
        }
    }
}
