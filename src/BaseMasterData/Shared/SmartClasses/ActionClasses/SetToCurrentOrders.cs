using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Data;

using System;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Macht aus gecheckten Orders CurrentOrders. Ausnahme: UseCurrentOrder. Hier wird die CurrentOrder als einzige CurrentOrders gesetzt.
    /// </summary>
    [Serializable]
    [System.ComponentModel.Description("Macht aus gecheckten Orders CurrentOrders. Ausnahme: UseCurrentOrder. Hier wird die CurrentOrder als einzige CurrentOrders gesetzt.")]
    public class SetToCurrentOrders : IBaseSAction
    {
        /// <summary>
        /// Where-Statement for CurrentOrders select. Placeholders have to be within {}. For example: id IN ({CheckedOrders.id})
        /// </summary>
        public string CurrentOrdersWhere;

        /// <summary>
        /// When true, the checked orders and CurrentOrdersWhere are ignored.
        /// </summary>
        public bool UseCurrentOrder;

        public override bool Perform()
        {
            if (UseCurrentOrder)
            {
                // Only the open order is loaded, with its items, so CurrentOrders holds at most
                // that one order.
                SmartUtil.CurrentOrders = DataAccess.GetAllOrdersWithItems(SmartUtil.CurrentPluginConfig.OrderTableType, SmartUtil.CurrentPluginConfig.OrderItemTableType, string.Format("id = {0}", SmartUtil.CurrentOrder.Id));
            }
            else
            {
                // An empty or null CurrentOrdersWhere falls back to selecting the checked orders
                // by id. Placeholders are resolved before the query is run.
                var where = SmartUtil.ReplacePlaceholdersWithValues(string.IsNullOrEmpty(this.CurrentOrdersWhere) ? @"id IN ({CheckedOrders.id})" : this.CurrentOrdersWhere);
                SmartUtil.CurrentOrders = DataAccess.GetAll(SmartUtil.CurrentPluginConfig.OrderTableType, where).Cast<SDataClassOrder>().ToList();
            }
            // The selection below the order level is reset, so no item, capture or image from the
            // previous set stays selected.
            SmartUtil.CurrentOrderItem = null;
            SmartUtil.CurrentCapture = null;
            SmartUtil.CurrentItem = null;
            SmartUtil.CurrentItemImage = null;
            return true;
        }
    }
}
