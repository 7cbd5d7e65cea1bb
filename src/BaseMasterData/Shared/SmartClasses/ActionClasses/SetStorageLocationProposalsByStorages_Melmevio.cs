/*
 * For each picklist order item the where filter matches, proposes a storage bin, plus a batch for
 * batch-managed products. It walks the product's storages and storage items and skips those whose
 * stock is already covered by unsent picklist items. The loop runs in a DataCapture transaction
 * that this action owns only when none was open; an outer transaction is left to its owner to
 * commit or roll back.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Linq;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetStorageLocationProposalsByStorages_Melmevio : IBaseSAction
    {
        public string PicklistOrderItemsWhere; //Where ohne 'where'
        public string StorageBinCodeColumn;
        public string BatchColumn;

        public override bool Perform()
        {
            // Records whether a caller already opened a transaction, so that only a transaction
            // begun here is committed or rolled back here.
            bool runInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            if (!runInTransaction)
                DataAccess.BeginTransaction(EDatabase.DataCapture);

            try
            {
                var picklistOrderItems = DataAccess.GetAll<CsPicklistOrderItem>(SmartUtil.ReplacePlaceholdersWithValues(PicklistOrderItemsWhere));
                foreach (var item in picklistOrderItems)
                {
                    var targetQuantity = item.Get<double>("targetQuantity");
                    string productWsId = item.Get<string>("productWsId");
                    // Single quotes are doubled so the id stays inside the quoted SQL literal; the
                    // escaped value is reused in the three queries below.
                    string productWsIdSql = productWsId?.Replace("'", "''");
                    var storages = DataAccess.GetAll<CsStorage>($"productWsId = '{productWsIdSql}'");
                    var storageItems = new List<CsStorageItem>();
                    foreach (var storage in storages)
                    {
                        var itemsByStorage = DataAccess.GetAll<CsStorageItem>($"CaptureId = {storage.Id}");
                        storageItems.AddRange(itemsByStorage);
                    }

                    //Nach Mindesthaltbarkeit sortieren
                    storageItems?.Sort((x, y) => Nullable.Compare(x.BestBeforeDate, y.BestBeforeDate));

                    var picklistItems = DataAccess.GetAll<CsPicklistItem>($"productWsId = '{productWsIdSql}' AND IsSended = 0");   //alle noch nicht gesendeten

                    // Both target columns are cleared first, so an item with no suitable storage
                    // ends up with empty proposals instead of old ones.
                    item.Set(StorageBinCodeColumn, string.Empty);
                    item.Set(BatchColumn, string.Empty);


                    CsProduct p = DataAccess.Get<CsProduct>("wsid = '" + productWsIdSql + "'");
                    if (p.BatchManagement == true)
                    {
                        //Ersten Lagerplatz mit MHD-Charge suchen, deren Bestand noch nicht vollständig gepickt ist
                        foreach (var storageItem in storageItems?.Where(x => x.Quantity > 0))
                        {
                            var storage = storages.Find(x => x.Id == storageItem.CaptureId);
                            // Adds up what unsent picklist items already take from the same
                            // location and batch; the storage item qualifies only if its quantity
                            // exceeds that sum, for example 10 against 6 qualifies but 6 against 6
                            // does not.
                            var storageSum = picklistItems.FindAll(x => x.StorageLocationId == storage.StorageLocationWsId && x.Batch == storageItem.BatchNo).Sum(x => x.Quantity);
                            if (storageItem.Quantity > storageSum)
                            {
                                item.Set(StorageBinCodeColumn, storage.StorageBinCode);
                                item.Set(BatchColumn, storageItem.BatchNo);
                                break;
                            }
                        }
                    }
                    else
                    {
                        //Ersten Lagerplatz suchen, dessen Bestand größer ist als die dort bereits gepickte Menge
                        foreach (var storage in storages?.Where(x => x.InStock > 0))
                        {
                            // Same test without batches: the storage's InStock must exceed the
                            // quantity already picked at its location.
                            var storageSum = picklistItems.FindAll(x => x.StorageLocationId == storage.StorageLocationWsId).Sum(x => x.Quantity);
                            if (storage.InStock > storageSum)
                            {
                                item.Set(StorageBinCodeColumn, storage.StorageBinCode);
                                break;
                            }
                        }
                    }

                    DataAccess.Update(item);
                    // Keeps the in-memory current order item in step with the updated row when it
                    // is the item just processed.
                    if (SmartUtil.CurrentOrderItem?.Id == item.Id)
                    {
                        SmartUtil.CurrentOrderItem = item;
                    }
                }

                if (!runInTransaction)
                    DataAccess.CommitTransaction(EDatabase.DataCapture);
                return true;
            }
            catch
            {
                // Rolls back only a transaction started here, then rethrows with the original
                // stack.
                if (!runInTransaction)
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);

                throw;
            }
            finally
            {
                // Acts only if a transaction this method began is still open when control leaves.
                if (!runInTransaction && DataAccess.IsInTransaction(EDatabase.DataCapture))
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
            }
        }
    }
}
