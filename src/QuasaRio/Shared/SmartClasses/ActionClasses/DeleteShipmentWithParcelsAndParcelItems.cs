/*
 * Deletes a shipment with its parcels and parcel items inside a DataCapture transaction, joining
 * an outer transaction when one is open.
 */
#region

using System;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

#endregion

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class DeleteShipmentWithParcelsAndParcelItems : IBaseSAction
    {
        public string ShipmentId;

        public override bool Perform()
        {
            // int.Parse throws on non-numeric text here, before any transaction is begun.
            var id = int.Parse(SmartUtil.ReplacePlaceholdersWithValues(ShipmentId));

            var inTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            if (!inTransaction) DataAccess.BeginTransaction(EDatabase.DataCapture);

            try
            {
                SmartUtil.DeleteShipmentWithParcelsAndParcelItems(id);
            }
            catch (Exception)
            {
                // Rolls back only a transaction begun here, then rethrows.
                if (!inTransaction) DataAccess.RollbackTransaction(EDatabase.DataCapture);
                throw;
            }

            if (!inTransaction) DataAccess.CommitTransaction(EDatabase.DataCapture);

            return true;
        }
    }
}
