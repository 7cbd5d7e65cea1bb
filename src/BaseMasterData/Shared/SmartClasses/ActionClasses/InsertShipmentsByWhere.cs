/*
 * For each shipment that matches the filter (placeholders replaced first), inserts a new shipment
 * built from it through the configured non-item options. It can also set the new shipment's
 * status. It then marks the original as in progress, processed and archived. All of this runs in
 * one DataCapture transaction, begun and finished here only if none was open.
 */
using System;

using BaseMasterData.Shared.AttributeExtensions;
using BaseMasterData.Shared.CommonData;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses;

[AdditionalDecoratorAttribute(ActionType = ActionTypes.CsNotInSmartDesigner)]
[Serializable]
public class InsertShipmentsByWhere : IBaseSAction
{
    /// <summary>
    /// Selects the source shipments; placeholders are replaced before the query runs.
    /// </summary>
    public string ShipmentWhere;
    public bool SetNewShipmentInProgress = true;
    public bool SetNewShipmentProcessed;
    public bool UpdateNewShipmentsBySControls = true;
    public bool SetTourInstanceInProgress;
    public bool SetTourInstanceItemInProgress;
    public string NewShipmentStatus;

    public override bool Perform()
    {
        var isInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

        if (!isInTransaction)
            DataAccess.BeginTransaction(EDatabase.DataCapture);

        var option = new InsertNonItemBySControls
        {
            OtherNonItemTable = EDataTable.CsShipment,
            SetNonItemInProgress = SetNewShipmentInProgress,
            SetNonItemProcessed = SetNewShipmentProcessed,
            SetCurrentObject = false,
            CurrentObject = ECurrentObject.CurrentShipment,
            UpdateBySControls = UpdateNewShipmentsBySControls,
        };

        try
        {
            //get NonItems
            foreach (var originalNonItem in DataAccess.GetAll<CsShipment>(SmartUtil.ReplacePlaceholdersWithValues(ShipmentWhere)))
            {

                //NonItem erstellen
                var nonItem = (CsShipment)SmartUtil.InsertNonItemBySControls(option, originalNonItem);
                if (!String.IsNullOrEmpty(NewShipmentStatus))
                {
                    // The status text has its placeholders replaced and is parsed as an integer,
                    // so a non-numeric result throws and rolls back the whole run; the value goes
                    // both onto the object and into the row through direct SQL.
                    nonItem.ShipmentStatus = Int32.Parse(SmartUtil.ReplacePlaceholdersWithValues(NewShipmentStatus));
                    DataAccess.SendSqlWithoutResult(typeof(CsShipment), $"UPDATE csshipment SET shipmentStatus = {nonItem.ShipmentStatus} WHERE id = {nonItem.Id}");
                }

                // These are the same three flags DeleteCurrentShipment clears on a shipment's
                // predecessor.
                if (originalNonItem is not null)
                    DataAccess.SendSqlWithoutResult(typeof(CsShipment), $"UPDATE csshipment SET inProgress = 1, processed = 1, archived = 1 WHERE id = {originalNonItem.Id}");
            }
        }
        catch (Exception)
        {
            if (!isInTransaction)
                DataAccess.RollbackTransaction(EDatabase.DataCapture);
            throw;
        }

        if (!isInTransaction)
            DataAccess.CommitTransaction(EDatabase.DataCapture);

        return true;
    }
}
