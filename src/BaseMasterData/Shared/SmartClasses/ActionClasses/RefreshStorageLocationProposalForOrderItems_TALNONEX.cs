/*
 * Refreshes the proposed storage bin of each unprocessed order item in scope. The scope is a
 * configured filter with placeholders resolved or, by default, all items of the current order. For
 * each item it looks up the best-priority proposed location that no flagged pick-list row uses
 * yet. It writes that bin code (or "N/A") and, optionally, a shortened form, then updates the row
 * and swaps it in if it is the current order item. All updates share one DataCapture transaction
 * unless a caller already holds one.
 */
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Text.RegularExpressions;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class RefreshStorageLocationProposalForOrderItems_TALNONEX : IBaseSAction
    {
        /// <exclude />
        public string RefreshSingleOrderItemWhere;
        /// <exclude />
        public string IncludeItemsWhere;
        /// <exclude />
        public string StorageBinCodeColumnName = "StorageBinCode";
        /// <exclude />
        public string StorageBinCodeShortColumnName;

        public override bool Perform()
        {
            var transStarted = DataAccess.IsInTransaction(Enums.EDatabase.DataCapture);
            // With the default scope, a current order Id of 17 gives "orderId = 17". The same
            // filter is reused inside the pick-list subquery below.
            var where = !string.IsNullOrEmpty(RefreshSingleOrderItemWhere) ? SmartUtil.ReplacePlaceholdersWithValues(RefreshSingleOrderItemWhere) : "orderId = " + SmartUtil.CurrentOrder.Id;
            var where2 = where + " AND processed = 0";
            var orderItems = DataAccess.GetAll(SmartUtil.CurrentPluginConfig.OrderItemTableType, where2);
            // If there are no unprocessed items, the method returns before touching any
            // transaction.
            if (orderItems.Count == 0)
                return true; // Nothing to do.

            if (!transStarted)
                DataAccess.BeginTransaction(Enums.EDatabase.DataCapture);

            try
            {
                // Expects 14 digits grouped as 4, 2, 3, 3 and 2. For example, "00011203045607"
                // splits into 0001, 12, 030, 456 and 07, and the first group is not used in the
                // short form.
                string pattern = @"(?<weg>[0-9]{4})(?<part1>[0-9]{2})(?<part2>[0-9]{3})(?<part3>[0-9]{3})(?<part4>[0-9]{2})";

                foreach (var orderItem in orderItems)
                {
                    // Single quotes are doubled because the value is spliced into SQL text.
                    var productWsId = orderItem.Get<string>("ProductWsId")?.Replace("'", "''");
                    var mt = new Data.MappingTable(SmartUtil.CurrentPluginConfig.ItemTable);
                    // Excludes bin codes already taken by non-deleted pick-list rows with
                    // CustomInt1 = 1 for this product within the same scope.
                    var subQuery = string.Format("SELECT storageBinCode FROM cspicklistitem WHERE {0} AND Deleted = 0 AND CustomInt1 = 1 AND ProductWsId = '{1}'", where, orderItem.Get<string>("productWsId")?.Replace("'", "''"));
                    var query = string.Format("SELECT A.storageBinCode FROM csstoragelocation AS A INNER JOIN csstoragelocationproposal AS B ON A.wsId = B.storagelocationWsId INNER JOIN {0} AS C ON B.productWsId = C.productWsId WHERE C.productWsId = '{1}' AND A.storageBinCode NOT IN ({2}", SmartUtil.CurrentPluginConfig.OrderItemTable, productWsId, subQuery);
                    // The extra condition lands before the subquery's closing parenthesis, so it
                    // narrows which pick-list rows exclude a bin, not which locations are
                    // considered.
                    if (!string.IsNullOrEmpty(IncludeItemsWhere))
                        query += " AND " + IncludeItemsWhere;
                    // The lowest priority value comes first, and only the top location is read.
                    query += ") ORDER BY B.priority LIMIT 1";
                    var dataTable = DataAccess.SendSQL<Data.CsStorageLocation>(query);

                    if (dataTable.Count > 0 && !string.IsNullOrEmpty(StorageBinCodeShortColumnName))
                    {
                        var sbcFull = dataTable[0].StorageBinCode;
                        if (!sbcFull.Equals("N/A"))
                        {
                            MatchCollection matches = Regex.Matches(sbcFull, pattern, RegexOptions.IgnoreCase);
                            if (matches.Count > 0)
                            {
                                // Leading zeros are trimmed from each part, so the example gives
                                // "12/30/456/7", and an all-zero part becomes empty. If nothing
                                // matches, the short column keeps its old value.
                                var part1 = matches[0].Groups["part1"].Value.TrimStart('0');
                                var part2 = matches[0].Groups["part2"].Value.TrimStart('0');
                                var part3 = matches[0].Groups["part3"].Value.TrimStart('0');
                                var part4 = matches[0].Groups["part4"].Value.TrimStart('0');

                                var result = part1 + "/" + part2 + "/" + part3 + "/" + part4;
                                orderItem.Set(StorageBinCodeShortColumnName, result);
                            }
                        }
                        else
                        {
                            // A location coded "N/A" clears the short column.
                            orderItem.Set(StorageBinCodeShortColumnName, "");
                        }
                    }
                    // If no location is found, the full column gets "N/A" and the short column is
                    // cleared.
                    orderItem.Set(StorageBinCodeColumnName, dataTable.Count > 0 ? dataTable[0].StorageBinCode : "N/A");
                    if (dataTable.Count == 0 && !string.IsNullOrEmpty(StorageBinCodeShortColumnName))
                    {
                        orderItem.Set(StorageBinCodeShortColumnName, "");
                    }
                    DataAccess.Update(orderItem);

                    // Points the form's current order item at the object that was just updated.
                    if (SmartUtil.CurrentOrderItem != null && SmartUtil.CurrentOrderItem.WsId == orderItem.WsId)
                        SmartUtil.CurrentOrderItem = (Data.SDataClassOrderItem)orderItem;
                }
            }
            catch (Exception)
            {
                if (!transStarted)
                    DataAccess.RollbackTransaction(Enums.EDatabase.DataCapture);
                throw;
            }

            if (!transStarted)
                DataAccess.CommitTransaction(Enums.EDatabase.DataCapture);
            return true;
        }
    }
}
