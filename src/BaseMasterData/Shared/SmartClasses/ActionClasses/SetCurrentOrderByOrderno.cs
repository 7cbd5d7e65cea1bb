/*
 * Looks up an order by the current input of a configured SControl and makes it CurrentOrder,
 * rejecting unknown orders and orders without items.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using System;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetCurrentOrderByOrderno: IBaseSAction
    {
        public int OrdernoSControlId;
        public override bool Perform()
        {
            // The control must be in the current SControl list; an id that is not found throws.
            SControl orderno = SmartUtil.CurrentScm.SControls.FirstOrDefault(x => x.Id == OrdernoSControlId);
            if (orderno == null)
            {
                throw new ZalraRixException($"Orderno-SControl mit Id {OrdernoSControlId} konnte nicht gefunden werden!");
            }

            // Falls wir in DG 35-Ausnahmefall sind (Orderno in SControl nicht verfügbar)
            string orderNoColumnName = !string.IsNullOrEmpty(orderno.ColumnName) ? orderno.ColumnName : new MappingTable(SmartUtil.CurrentPluginConfig.OrderTableType).OrderNo;

            // Single quotes in the input are doubled so they stay inside the SQL literal; a null
            // input compares the column with an empty literal.
            SDataClassOrder currentOrder = (SDataClassOrder)DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderTableType, orderNoColumnName + " = '" + orderno.CurrentInput?.Replace("'", "''") + "'");
            if (currentOrder == null)
            {
                throw new ZalraRixException("lang:errorNoOrderWithOrderno");
            }

            // Der Auftrag muss Positionen haben
            if (!DataAccess.Exists(SmartUtil.CurrentPluginConfig.OrderItemTableType, $"orderId = {currentOrder.Id}"))
            {
                throw new ZalraRixException("lang:errorOrderHasNoOrderItems");
            }

            // The dependent slots are cleared so that no order item, capture or item from an
            // earlier order stays current alongside the new order.
            SmartUtil.CurrentOrder = currentOrder;
            SmartUtil.CurrentOrderItem = null;
            SmartUtil.CurrentCapture = null;
            SmartUtil.CurrentItem = null;
            return true;
        }
    }
}
