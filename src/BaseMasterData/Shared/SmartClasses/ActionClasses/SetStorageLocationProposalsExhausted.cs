/*
 * Subtracts picked quantities from storage location proposals and marks proposals whose stock
 * drops to zero or below as exhausted. Picklist items are selected by LocalItemsWhere after
 * placeholder replacement. Each proposal matching an item's product and storage location gets its
 * stock from the storage record once, and then every matching item's quantity is deducted. The
 * changes run in a DataCapture transaction that this action opens and commits only when none is
 * already active. If at least one proposal newly becomes exhausted, the configured action list
 * runs after the commit.
 */
using System;
using System.Collections.Generic;

using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetStorageLocationProposalsExhausted : IBaseSAction
    {
        /// <summary>
        /// Where clause for CsPicklistItem; placeholders are replaced before the query runs.
        /// </summary>
        public string LocalItemsWhere;

        /// <summary>
        /// When true, the local storage record is refreshed through WsUpdateLocalStoragesByFilters
        /// before its stock is read.
        /// </summary>
        public bool UpdateStorages = true;
		[Description("Wird gefeuert, falls mindestens ein Lagerplatzvorschlag (neu) auf exhausted gesetzt wird")]
		public int SetExhaustedActionListId;

		public override bool Perform()
        {
            // Joins an outer transaction if one exists, so commit and rollback below are done only
            // by the action that began the transaction.
            var inTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
            if (!inTransaction)
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            var storageLocationProposalsToCompletelyExhausted = false;
            try
            {

            var picklistItems = DataAccess.GetAll<CsPicklistItem>(SmartUtil.ReplacePlaceholdersWithValues(LocalItemsWhere));

            // Keyed by proposal wsId, so several picklist items for the same product and location
            // subtract from one in-memory object instead of each starting from fresh stock.
            // Example: stock 10 with items of 4 and 7 gives 10 - 4 - 7 = -1, so the proposal
            // becomes exhausted.
            var updatedStorageLocationProposals = new Dictionary<string, CsStorageLocationProposal>();
            foreach (var localPicklistItem in picklistItems)
            {
                var storageLocationProposal = DataAccess.Get<CsStorageLocationProposal>($"productWsId = '{localPicklistItem.ProductWsId?.Replace("'", "''")}' AND storageLocationWsID = '{localPicklistItem.StorageLocationId}'");
                if (storageLocationProposal != null)
                {
                    if (updatedStorageLocationProposals.ContainsKey(storageLocationProposal.WsId))
                    {
                        // A repeated proposal reuses the instance that was already reduced, not
                        // the row just loaded.
                        storageLocationProposal = updatedStorageLocationProposals[storageLocationProposal.WsId];
                    }
                    else
                    {
                        if (UpdateStorages)
                            new WsUpdateLocalStoragesByFilters() { ProductWsId = storageLocationProposal.ProductWsId, StorageLocationWsId = storageLocationProposal.StorageLocationWsId }.Perform();

                        var storage = DataAccess.Get<CsStorage>($"ProductWsId = '{storageLocationProposal.ProductWsId?.Replace("'", "''")}' AND StorageLocationWsId = '{storageLocationProposal.StorageLocationWsId?.Replace("'", "''")}'");
                        storageLocationProposal.Set("InStock", storage.InStock); // overwrite "/" aggregated column
                        updatedStorageLocationProposals.Add(storageLocationProposal.WsId, storageLocationProposal);
                    }

                    storageLocationProposal.InStock = storageLocationProposal.InStock - localPicklistItem.Quantity;
                }
            }
            foreach (var storageLocationProposal in updatedStorageLocationProposals.Values)
            {
                // Only proposals that are not yet exhausted are written, so the update and the
                // action list fire only on a new transition.
                if (storageLocationProposal.InStock <= 0 && !storageLocationProposal.Exhausted)
                {
                    storageLocationProposal.Exhausted = true;
                    DataAccess.Update(storageLocationProposal);
                    storageLocationProposalsToCompletelyExhausted = true;
                }
            }

            if (!inTransaction)
                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }
            catch
            {
                if (!inTransaction)
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                // The exception is rethrown after rollback, so the action list never runs after a
                // failure.
                throw;
            }

            if (storageLocationProposalsToCompletelyExhausted)
            {
                if (SetExhaustedActionListId > 0)
                {
                    // Runs in the same ActionList, and a false result is passed back.
                    if (!new ExecuteActionList() { ActionListId = SetExhaustedActionListId, ActionList = ActionList }.Perform())
                        return false;
                }
            }

            return true;
        }
    }
}
