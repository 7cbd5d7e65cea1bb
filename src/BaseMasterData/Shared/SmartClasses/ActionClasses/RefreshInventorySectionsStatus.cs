/*
 * Recomputes the count-stage status of inventory sections from their stored counts, recounts and
 * recount orders, and writes the result back to the section rows. Perform loads sections, counts,
 * recounts and recount orders, either for every section or for one section number. It then runs
 * one transaction on the DataCapture database. Within it, counts and recounts are cross-linked,
 * processed sections are emptied, optional cleanup trims surplus rows, and each section's state
 * and RequestedUserid are updated only where they differ. The transaction is opened, committed or
 * rolled back here only when the caller has not already opened one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Action that refreshes section status, driven by its two public fields and run through
    /// Perform.
    /// </summary>
    [Serializable]
    public class RefreshInventorySectionsStatus : IBaseSAction
    {
        /// <summary>
        /// Section number to refresh, which may contain placeholders; null or empty after
        /// replacement means every section is refreshed.
        /// </summary>
        public string RefreshSingleInventorySection;
        /// <summary>
        /// When true, each non-processed section keeps only its two newest counts and its newest
        /// recount, and older rows are deleted.
        /// </summary>
        public bool CleanUp;

        public override bool Perform()
        {
            // The resolved number selects single-section mode for every load below and for the
            // early reset.
            var inventorySectionNo = SmartUtil.ReplacePlaceholdersWithValues(RefreshSingleInventorySection);

            // Remembered so that an outer transaction is joined rather than committed or rolled
            // back here.
            var isInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            Stopwatch stopwatch;

            stopwatch = Stopwatch.StartNew();

            LogUtil.WriteDebugToLog("RefreshInventorySectionsStatus started");

            // Only the listed columns are loaded, so the other fields of these objects are not
            // filled by this query.
            var inventorySections = string.IsNullOrEmpty(inventorySectionNo)
                ? DataAccess.GetAll(typeof(CsInventorySection), null, null, "id, sectionNo, customInt1, custom1, requestedUserid, processed").Cast<CsInventorySection>()
                    .ToList()
                : new List<CsInventorySection>
                {
                    (CsInventorySection) DataAccess.Get(typeof(CsInventorySection),
                        "sectionNo = '" + EscapeSql(inventorySectionNo) + "'", null,
                        "id, sectionNo, customInt1, custom1, requestedUserid, processed")
                };

            var inventoryRecountOrders = !string.IsNullOrEmpty(inventorySectionNo) ? DataAccess.GetAll(typeof(CsInventoryRecountOrder), "sectionNo = '" + EscapeSql(inventorySectionNo) + "'", null, "id, sectionNo").Cast<CsInventoryRecountOrder>().ToList() : DataAccess.GetAll(typeof(CsInventoryRecountOrder), null, null, "id, sectionNo").Cast<CsInventoryRecountOrder>().ToList();
            var inventories = !string.IsNullOrEmpty(inventorySectionNo) ? DataAccess.GetAll(typeof(CsInventory), "sectionNo = '" + EscapeSql(inventorySectionNo) + "'", null, -1, "id, wsId, sectionNo, acquisitionUserId, inventoryRecountId, inventoryRecountWsId, quantitySum").Cast<CsInventory>().ToList() : DataAccess.GetAll(typeof(CsInventory), null, null, -1, "id, wsId, sectionNo, acquisitionUserId, inventoryRecountId, inventoryRecountWsId, quantitySum").Cast<CsInventory>().ToList();
            var inventoryRecounts = !string.IsNullOrEmpty(inventorySectionNo) ? DataAccess.GetAll(typeof(CsInventoryRecount), "sectionNo = '" + EscapeSql(inventorySectionNo) + "'", null, "id, wsId, sectionNo, acquisitionUserId, inventoryId, inventoryWsId, quantitySum").Cast<CsInventoryRecount>().ToList() : DataAccess.GetAll(typeof(CsInventoryRecount), null, null, "id, wsId, sectionNo, acquisitionUserId, inventoryId, inventoryWsId, quantitySum").Cast<CsInventoryRecount>().ToList();

            // The loads above run before the transaction begins; only the writes below are inside
            // it.
            if (!isInTransaction) DataAccess.BeginTransaction(EDatabase.DataCapture);

            try
            {
            // With no counts and no recounts, and no loaded section marked processed, the loaded
            // sections are reset to first count in one statement. When a single section was
            // requested, only that section's row is updated.
            if (inventories.Count == 0 && inventoryRecounts.Count == 0)
            {
                // All returns true on an empty list, so the reset also runs when no section rows
                // were loaded.
                if (inventorySections.All(x => !x.Processed))
                {
                    // Without a WHERE clause this resets every row of the section table.
                    var resetToFirstCount = "UPDATE csinventorysection SET customInt1 = 0, custom1 = 'lang:labelCountTypeTagFirstCount', RequestedUserid = ''";
                    if (string.IsNullOrEmpty(inventorySectionNo))
                        DataAccess.SendSqlWithoutResult(typeof(CsInventorySection), resetToFirstCount);
                    else
                        DataAccess.GetConnectionByTableType(typeof(CsInventorySection)).Execute(resetToFirstCount + " WHERE sectionNo = ?", inventorySectionNo);
                    // This early return skips the commit at the end, so its commit happens here.
                    if (!isInTransaction) DataAccess.CommitTransaction(EDatabase.DataCapture);
                    LogUtil.WriteDebugToLog("RefreshInventorySectionsStatus ended (in " + stopwatch.ElapsedMilliseconds + "ms)");
                    stopwatch.Stop();
                    return true;
                }
            }
                // An unlinked count holds the recount's WsId in InventoryRecountId; on a match it
                // is switched to the recount's Id. The in-memory object is updated too, so the
                // later match on InventoryRecountId == recount Id finds it.
                foreach (var inv in inventories.Where(x => string.IsNullOrEmpty(x.InventoryRecountWsId)))
                {
                    var recount =
                        inventoryRecounts.Find(
                            x =>
                                x.WsId == inv.InventoryRecountId?.ToString());
                    if (recount != null)
                    {
                        inv.InventoryRecountId = recount.Id;
                        inv.InventoryRecountWsId = recount.WsId;
                        DataAccess.SendSqlWithoutResult(typeof(CsInventory), "UPDATE csinventory SET InventoryRecountId = " + recount.Id + ", InventoryRecountWsId = '" + EscapeSql(recount.WsId) + "' WHERE id = " + inv.Id);
                    }
                }

                // Mirror of the loop above: a recount whose InventoryId holds a count's WsId is
                // relinked to that count's Id and WsId, both in memory and in the table.
                foreach (var rec in inventoryRecounts.Where(x => string.IsNullOrEmpty(x.InventoryWsId)))
                {
                    var inv = inventories.Find(
                            x => x.WsId == rec.InventoryId.ToString());
                    if (inv != null)
                    {
                        rec.InventoryId = inv.Id;
                        rec.InventoryWsId = inv.WsId;
                        DataAccess.SendSqlWithoutResult(typeof(CsInventoryRecount), "UPDATE csinventoryrecount SET InventoryId = " + inv.Id + ", InventoryWsId = '" + EscapeSql(inv.WsId) + "' WHERE id = " + rec.Id);
                    }
                }

                foreach (var invSection in inventorySections)
                {
                    // A processed section loses all its counts and recounts and is marked
                    // finished, with no further evaluation.
                    if (invSection.Processed)
                    {
                        DataAccess.SendSqlWithoutResult(typeof(CsInventory), "DELETE FROM csinventory WHERE SectionNo = '" + EscapeSql(invSection.SectionNo) + "'");
                        DataAccess.SendSqlWithoutResult(typeof(CsInventoryRecount), "DELETE FROM csinventoryrecount WHERE SectionNo = '" + EscapeSql(invSection.SectionNo) + "'");
                        DataAccess.SendSqlWithoutResult(typeof(CsInventorySection), "UPDATE csinventorysection SET customInt1 = 3, custom1 = 'lang:labelCountTypeTagFinished' WHERE id = " + invSection.Id);
                        continue;
                    }

                    // Both lists are newest first by Id, so index 0 is the latest row and the
                    // cleanup loops trim from the end.
                    var invForSection = inventories.Where(x => x.SectionNo == invSection.SectionNo).OrderByDescending(x => x.Id).ToList();
                    var invRecForSection = inventoryRecounts.Where(x => x.SectionNo == invSection.SectionNo).OrderByDescending(x => x.Id).ToList();

                    if (CleanUp)
                    {
                        // Keeps indexes 0 and 1. Example: Ids [9, 7, 4, 2] delete 2 and then 4,
                        // leaving 9 and 7.
                        for (var i = invForSection.Count - 1; i > 1; i--)
                        {
                            DataAccess.SendSqlWithoutResult(typeof(CsInventory), "DELETE FROM csinventory WHERE id = " + invForSection[i].Id);
                            inventories.Remove(invForSection[i]);
                            invForSection.Remove(invForSection[i]);
                        }

                        // Keeps only index 0, the newest recount.
                        for (var i = invRecForSection.Count - 1; i > 0; i--)
                        {
                            DataAccess.SendSqlWithoutResult(typeof(CsInventoryRecount), "DELETE FROM csinventoryrecount WHERE id = " + invRecForSection[i].Id);
                            inventoryRecounts.Remove(invRecForSection[i]);
                            invRecForSection.RemoveAt(i);
                        }
                    }

                    // A recount with an empty WsId is chosen first; otherwise the newest recount
                    // of the section is used, or null if there is none.
                    var inventoryRecountForSection = invRecForSection.Exists(x => x.SectionNo == invSection.SectionNo && string.IsNullOrEmpty(x.WsId))
                            ? invRecForSection.First(x => x.SectionNo == invSection.SectionNo && string.IsNullOrEmpty(x.WsId))
                            : invRecForSection.FirstOrDefault(x => x.SectionNo == invSection.SectionNo);

                    // Prefers the count that points at the chosen recount through
                    // InventoryRecountId; otherwise the newest count.
                    var lastInventoryForSection = inventoryRecountForSection != null && invForSection.Exists(
                        x => x.InventoryRecountId == inventoryRecountForSection.Id)
                        ? invForSection.First(x => x.InventoryRecountId == inventoryRecountForSection.Id)
                        : invForSection.FirstOrDefault();

                    // Only filled when both a count and a recount exist, so with no recount the
                    // state comes from the recount-order branch below.
                    var invBeforeLast = lastInventoryForSection != null && inventoryRecountForSection != null ? invForSection.FirstOrDefault(x => x.Id != lastInventoryForSection.Id) : null;

                    // Matches the labels written below: 0 first count, 1 second count, 2 repeated
                    // first count, 3 finished.
                    int sectionState;
                    if (lastInventoryForSection == null)
                    {
                        // stance 2
                        sectionState = 0;
                    }
                    else if (invBeforeLast == null)
                    {
                        // A single count with a recount is finished when both sums match;
                        // otherwise the first count is repeated.
                        if (inventoryRecountForSection != null)
                        {
                            if (lastInventoryForSection.QuantitySum == inventoryRecountForSection.QuantitySum)
                            {
                                // stance 5
                                sectionState = 3;
                            }
                            else
                            {
                                // stance 4
                                sectionState = 2;
                            }
                        }
                        else
                        {
                            // A single count with no recount needs a second count only if a
                            // recount order exists for the section.
                            if (inventoryRecountOrders.Exists(x => x.SectionNo == invSection.SectionNo))
                            {
                                // stance 3
                                sectionState = 1;
                            }
                            else
                            {
                                // stance 1
                                sectionState = 3;
                            }
                        }
                    }
                    else
                    {
                        // Cannot be null here, because invBeforeLast is only set when a recount
                        // was chosen.
                        if (inventoryRecountForSection.InventoryId == lastInventoryForSection.Id)
                        {
                            // Example: last sum 10, recount 12, previous count 8 differs from
                            // both, giving state 2. If the last sum matches either the recount or
                            // the previous count, the section is finished.
                            if (lastInventoryForSection.QuantitySum != inventoryRecountForSection.QuantitySum && lastInventoryForSection.QuantitySum != invBeforeLast.QuantitySum)
                            {
                                // stance 9
                                sectionState = 2;
                            }
                            else
                            {
                                // stance 10
                                sectionState = 3;
                            }
                        }
                        else
                        {
                            // The recount belongs to an older count, so only the two latest counts
                            // are compared. A differing sum requires a second count.
                            if (lastInventoryForSection.QuantitySum != invBeforeLast.QuantitySum)
                            {
                                // stance 7/9
                                sectionState = 1;
                            }
                            else
                            {
                                // stance 8/10
                                sectionState = 3;
                            }
                        }
                    }

                    string params1 = "";
                    // The state columns are rewritten only when the stored state differs or the
                    // label is empty. This also repairs a missing label.
                    if (invSection.CustomInt1 != sectionState || string.IsNullOrEmpty(invSection.Custom1))
                    {
                        switch (sectionState)
                        {
                            case 0:
                                params1 = "customInt1 = 0, custom1 = 'lang:labelCountTypeTagFirstCount'";
                                break;
                            case 1:
                                params1 = "customInt1 = 1, custom1 = 'lang:labelCountTypeTagSecondCount'";
                                break;
                            case 2:
                                params1 = "customInt1 = 2, custom1 = 'lang:labelCountTypeTagRepeatedFirstCount'";
                                break;
                            case 3:
                                params1 = "customInt1 = 3, custom1 = 'lang:labelCountTypeTagFinished'";
                                break;
                        }
                    }

                    // This uses the stored state, not the new sectionState. A section already
                    // stored as finished keeps its RequestedUserid as it is.
                    if (invSection.CustomInt1 != 3)
                    {
                        // If the current user captured the latest count or the chosen recount, the
                        // section is flagged "OtherUser"; otherwise the flag is cleared. Each
                        // value is written only when it differs from the stored one.
                        if ((lastInventoryForSection != null && lastInventoryForSection.AcquisitionUserId == SmartUtil.CurrentUser.WsId)
                            || (inventoryRecountForSection != null && inventoryRecountForSection.AcquisitionUserId == SmartUtil.CurrentUser.WsId))
                        {
                            if (invSection.RequestedUserid != "OtherUser")
                            {
                                if (params1 != "")
                                {
                                    params1 += ", ";
                                }
                                params1 += "RequestedUserid = 'OtherUser'";
                            }
                        }
                        else if (invSection.RequestedUserid != "")
                        {
                            if (params1 != "")
                            {
                                params1 += ", ";
                            }
                            params1 += "RequestedUserid = ''";
                        }
                    }

                    // All pending changes go out in one UPDATE, and a section with nothing changed
                    // issues no statement.
                    if (params1 != "")
                    {
                        DataAccess.SendSqlWithoutResult(typeof(CsInventorySection), "UPDATE csinventorysection SET " + params1 + " WHERE id = " + invSection.Id);
                    }
                }
            }
            catch
            {
                // The rollback applies only to a transaction opened here; the bare throw rethrows
                // the original exception to the caller.
                if (!isInTransaction) DataAccess.RollbackTransaction(EDatabase.DataCapture);
                throw;
            }

            if (!isInTransaction) DataAccess.CommitTransaction(EDatabase.DataCapture);

            LogUtil.WriteDebugToLog("RefreshInventorySectionsStatus ended (in " + stopwatch.ElapsedMilliseconds + "ms)");
            stopwatch.Stop();

            return true;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. For example, A'1
        /// becomes A''1, and null is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}
