/*
 * Makes an order item current, picked by mapping CurrentOrderItemObject onto ECurrentObject by
 * name. It can then load the order that the item belongs to.
 */
#define __ANDROID__

using System;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetToCurrentOrderItem : IBaseSAction
    {
        public bool ShowErrorIfObjectIsNull = true;
        public bool SetCurrentOrderByOrderItem = true;
        public ECurrentOrderItemObject CurrentOrderItemObject;
        public EDataTable OtherOrderTable = EDataTable.None;

        public override bool Perform()
        {
            // The name mapping requires an ECurrentObject member with the same name; otherwise
            // Enum.Parse throws ArgumentException.
            var currentObject = (ECurrentObject)Enum.Parse(typeof(ECurrentObject), CurrentOrderItemObject.ToString());

            SmartUtil.SetToCurrentObject(currentObject, ShowErrorIfObjectIsNull,errorMessage : null);

            Type orderType = OtherOrderTable != EDataTable.None ? SmartUtil.GetTableTypeByEnum(OtherOrderTable) : SmartUtil.CurrentPluginConfig.OrderTableType;

            // Without a current order item, the null-conditional comparison is false and nothing
            // is loaded. The order is fetched only when its Id differs; for example, OrderId 12
            // with current order 12 skips the query. OtherOrderTable overrides the plugin's order
            // table type.
            if (SetCurrentOrderByOrderItem && orderType != null && SmartUtil.CurrentOrderItem?.OrderId > 0 && (SmartUtil.CurrentOrder == null || SmartUtil.CurrentOrder.Id != SmartUtil.CurrentOrderItem.OrderId))
                SmartUtil.CurrentOrder = DataAccess.Get(orderType, $"id = {SmartUtil.CurrentOrderItem.OrderId}") as SDataClassOrder;

            return true;
        }
    }
}
