/*
 * Builds or refreshes the shipment for the current picklist so that it holds one parcel per target
 * box, taken from the items' Custom1 values. The shipment is reused if the picklist already points
 * to one; otherwise it is created and linked. Parcels and parcel items that no longer match the
 * picklist are deleted, and parcels for missing boxes are added with their items. All writes run
 * in a transaction on the default database.
 */
#region

using System;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;

#endregion

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class GenerateShipmentWithParcelsForCurrentPicklist_FENMERO : IBaseSAction
    {
        public override bool Perform()
        {
            var picklist = SmartUtil.CurrentCapture as CsPicklist;

            if (picklist == null)
            {
                throw new ZalraRixException("Keine Picklist gefunden!");
            }

            // All items of the picklist; their ids are later matched against the parcel items'
            // CustomLocalInt1.
            var picklistItems = DataAccess.GetAll<CsPicklistItem>($"captureId = {SmartUtil.CurrentCapture.Id}");

            // The items' Custom1 values, fetched through a second query, are the target box names.
            var targetBoxes = DataAccess.GetAll<CsPicklistItem>($"captureId = {picklist.Id}", "custom1", "custom1")
                                        .Select(x => x.Custom1).ToList();

            // A transaction opened here is rolled back if the action fails, and committed at its end.
            var inTransaction = DataAccess.IsInTransaction();

            if (!inTransaction) DataAccess.BeginTransaction();

            try
            {
            CsShipment shipment;

            if (picklist.ShipmentId != null)
            {
                shipment = DataAccess.Get<CsShipment>($"id = {picklist.ShipmentId}");
            }
            else
            {
                // InsertShipment sets CurrentShipment, and the new id is written to the picklist
                // both in memory and by direct SQL.
                new InsertShipment { SetToCurrentShipment = true }.Perform();

                shipment = SmartUtil.CurrentShipment;

                picklist.ShipmentId = shipment.Id;

                DataAccess.SendSqlWithoutResult(typeof(CsPicklist), $"UPDATE cspicklist SET shipmentId = {shipment.Id} WHERE id = {picklist.Id}");
            }

            SmartUtil.CurrentShipment = shipment;

            var existingParcels = DataAccess.GetAll<CsParcel>($"shipmentId = {shipment.Id}");

            // For example, with boxes A and B and existing parcels for A and C, C is deleted here,
            // B is created below, and A keeps its parcel.
            foreach (var item in existingParcels.Where(x => !targetBoxes.Contains(x.Custom1)))
            {
                DataAccess.Delete(item);
            }

            var existingParcelItems = DataAccess.GetAll<CsParcelItem>(
                $"parcelId IN (SELECT id FROM csparcel WHERE shipmentId = {shipment.Id})");

            // Parcel items whose CustomLocalInt1 matches no current picklist item id are removed.
            foreach (var item in existingParcelItems.Where(x => picklistItems.All(y => y.Id != x.CustomLocalInt1)))
            {
                DataAccess.Delete(item);
            }

            // Only boxes without a parcel get a new one with items; a parcel that already exists
            // gets no new items.
            foreach (var targetBox in targetBoxes.Where(x => existingParcels.All(y => y.Custom1 != x)))
            {
                // The parcel's time is the earliest acquisition time over all picklist items, not
                // only those in its box.
                var parcel = new CsParcel
                             {
                                 AcquisitionTime = picklistItems.Min(x => x.AcquisitionTime),
                                 Custom1 = targetBox,
                                 ModuleId = SmartUtil.CurrentModuleId,
                                 ShipmentId = shipment.Id
                             };

                DataAccess.Insert(parcel);

                foreach (var item in picklistItems.Where(x => x.Custom1 == targetBox))
                {
                    // CustomLocalInt1 keeps the picklist item id that the cleanup above matches
                    // on; parcel.Id is read after the parcel's insert.
                    var parcelItem = new CsParcelItem
                                     {
                                         AcquisitionTime = item.AcquisitionTime,
                                         ArticleNo = item.ArticleNumber,
                                         Custom1 = item.TrackingNo,
                                         CustomLocalInt1 = item.Id,
                                         ModuleId = SmartUtil.CurrentModuleId,
                                         ParcelId = parcel.Id,
                                         ProductWsId = item.ProductWsId,
                                         Quantity = item.Quantity
                                     };

                    DataAccess.Insert(parcelItem);
                }
            }
            }
            catch
            {
                if (!inTransaction) DataAccess.RollbackTransaction();

                throw;
            }

            if (!inTransaction) DataAccess.CommitTransaction();

            return true;
        }
    }
}
