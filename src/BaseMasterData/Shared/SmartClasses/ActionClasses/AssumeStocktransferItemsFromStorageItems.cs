/*
 * Copies each storage item that matches the configured filter and has a positive quantity into a
 * new stock transfer item for the current capture. All inserts run in one DataCapture transaction.
 * Placeholders in the filter are replaced first. Each copy takes its product from the storage
 * record whose id equals the storage item's CaptureId. A transaction is begun, committed or rolled
 * back here only when none was already open, so a caller's transaction stays with the caller.
 */
using System;
using System.Linq;

using BaseMasterData.Shared.AttributeExtensions;
using BaseMasterData.Shared.CommonData;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses;

[AdditionalDecoratorAttribute(ActionType = ActionTypes.CsNotInSmartDesigner)]
[Serializable]
public class AssumeStocktransferItemsFromStorageItems : IBaseSAction
{
    // Filter for StorageItems to be checked. Placeholders with format {blabla} are replaced before usage and the return text is displayed as is.
    public string StorageItemsWhere;

    public override bool Perform()
    {
        var isInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

        try
        {
            if (!isInTransaction)
                DataAccess.BeginTransaction(EDatabase.DataCapture);

            #region check and assume CsStorageItems that still need to be checked

            var where = SmartUtil.ReplacePlaceholdersWithValues(StorageItemsWhere);
            var storages = DataAccess.GetAll(typeof(CsStorageItem), where).Cast<CsStorageItem>();
            // Items with a quantity of zero or less are skipped and produce no transfer item.
            foreach (var storageItem in storages.Where(storageItem => storageItem.Quantity > 0))
            {
                var newItem = (CsStockTransferItem)SmartUtilWs.AssumeFromOrderItemWs(storageItem, typeof(CsStockTransferItem));
                newItem.ProductWsId = DataAccess.Get<CsStorage>($"id = {storageItem.CaptureId}").ProductWsId;
                newItem.Processed = true;
                // The copy moves to the current capture: its web-service capture id is cleared and
                // only the local capture id is set.
                newItem.CaptureWsId = null;
                newItem.CaptureId = SmartUtil.CurrentCapture.Id;
                SmartUtil.UpdateDefaultValuesForSDataClass(newItem, false, false, null, null);
                SmartUtil.UpdateBySControls(newItem);
                DataAccess.Insert(newItem);
            }
            #endregion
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
