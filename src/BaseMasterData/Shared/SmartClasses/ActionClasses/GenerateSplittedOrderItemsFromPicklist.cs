/*
 * Reconciles picklist order items with the picklist items picked against them, one order number at
 * a time. Order numbers come from PicklistOrderNo, split on ',' or ';'. If that resolves to empty,
 * the current input of the form control with column "orderno" is used instead. Several picks, or
 * one short pick, become separate processed order items, and the rest of the target stays on the
 * original item, which is deleted when nothing remains. A single exact pick is confirmed on the
 * original item. All changes run in one DataCapture transaction, which this action owns only if
 * none was open.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class GenerateSplittedOrderItemsFromPicklist : IBaseSAction
    {
        public string PicklistOrderNo = "";

        public override bool Perform()
        {
            bool oldInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            string orderNoString = SmartUtil.ReplacePlaceholdersWithValues(PicklistOrderNo);
            string[] orderNos;

            if (!string.IsNullOrEmpty(orderNoString))
            {
                // Commas take precedence: "1,2;3" splits only on ',' into "1" and "2;3".
                if (orderNoString.Contains(","))
                    orderNos = orderNoString.Split(',');
                else if (orderNoString.Contains(";"))
                    orderNos = orderNoString.Split(';');
                else
                    orderNos = new string[] { orderNoString };
            }
            else
                orderNos = new string[] { SmartUtil.CurrentScm.SControls.Find(x => x.ColumnName.Equals("orderno", StringComparison.OrdinalIgnoreCase)).CurrentInput };

            try
            {
                if (!oldInTransaction) DataAccess.BeginTransaction(EDatabase.DataCapture);

                foreach (string orderNo in orderNos)
                {
                    // The order number goes through ToSqlLiteral, and only the first order
                    // returned for it is processed.
                    var orders = DataAccess.GetAllOrdersWithItems(typeof(CsPicklistOrder), typeof(CsPicklistOrderItem), "OrderNo = " + ToSqlLiteral(orderNo));
                    foreach (SDataClassOrderItem item in orders[0].GetItems())
                    {
                        // Picks are matched to the order item by its WsId, compared as quoted
                        // text.
                        var items = DataAccess.GetAll(typeof(CsPicklistItem), "PicklistOrderItemId = '" + item.WsId + "'").Cast<SDataClassItem>().ToList();

                        // Example: target 10 with picks 4 and 3 creates two new order items and
                        // leaves the original with target 3. A single pick above the target
                        // matches neither branch and is left unchanged.
                        if (items.Count > 0 && (items.Count > 1 || items[0].Quantity < (double)item.Get("TargetQuantity")))
                        {
                            var currentOpQty = (double)item.Get("targetQuantity");

                            foreach (var i in items)
                            {
                                // Each pick becomes its own order item flagged in progress,
                                // processed and sent, with quantity and target quantity both set
                                // to the picked amount.
                                SDataClassOrderItem op = SmartUtilWs.ConvertFromItemToOrderItem(typeof(CsPicklistOrderItem), i);
                                op.InProgress = true;
                                op.Processed = true;

                                if (op.HasProperty("productId") && i.HasProperty("productId"))
                                    op.Set("productId", i.Get("productId"));
                                if (op.HasProperty("storage") && i.HasProperty("storage"))
                                    op.Set("storage", i.Get("storage"));
                                if (op.HasProperty("quantity"))
                                    op.Set("quantity", i.Quantity);
                                // A pick without an OrderId gives 0 here.
                                op.OrderId = i.OrderId.GetValueOrDefault();
                                op.IsSended = true;
                                if (op.HasProperty("targetQuantity"))
                                    op.Set("targetQuantity", i.Quantity);

                                op.WsId = i.OrderWsId;

                                DataAccess.Insert(op);
                                i.OrderItemId = op.Id;
                                DataAccess.Update(i);

                                // A pick without a quantity subtracts 0 from the remaining target.
                                currentOpQty -= i.Quantity.GetValueOrDefault();
                            }

                            // When the picks reach or exceed the target (target 5 with picks 3 and
                            // 3 leaves -1), the original order item is deleted instead of keeping
                            // a zero or negative target.
                            if (currentOpQty > 0)
                            {
                                item.Set("targetQuantity", currentOpQty);
                                DataAccess.Update(item);
                            }
                            else
                            {
                                DataAccess.Delete(item);
                            }
                        }
                        else if (items.Count == 1 && items[0].Quantity == (double)item.Get("TargetQuantity"))
                        {
                            item.Set("quantity", items[0].Quantity);
                            items[0].OrderItemId = item.Id;
                            item.Set("storageBinCode", items[0].Get("storageBinCode"));
                            item.Set("custom1", items[0].Get("custom1"));
                            item.Processed = true;
                            DataAccess.Update(item);
                            DataAccess.Update(items[0]);
                        }
                    }
                }

                if (!oldInTransaction) DataAccess.CommitTransaction(EDatabase.DataCapture);
                // The commit happens before returning, and only when this action opened the
                // transaction.
                return true;
            }
            catch (Exception)
            {
                if (!oldInTransaction) DataAccess.RollbackTransaction(EDatabase.DataCapture);
                throw;
            }
        }

        /// <summary>
        /// Whole numbers are inserted bare and anything else is quoted with inner apostrophes
        /// doubled: " 42 " gives 42, AB'1 gives 'AB''1', and null gives ''.
        /// </summary>
        private static string ToSqlLiteral(string value)
        {
            var trimmed = (value ?? "").Trim();
            if (long.TryParse(trimmed, NumberStyles.Integer, CultureInfo.InvariantCulture, out _))
                return trimmed;
            return "'" + trimmed.Replace("'", "''") + "'";
        }
    }
}
