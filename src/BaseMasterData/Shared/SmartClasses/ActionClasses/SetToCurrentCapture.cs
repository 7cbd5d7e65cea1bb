/*
 * Makes the current capture the active object. When SetCurrentOrderByCapture is on, it also loads
 * the order that capture belongs to.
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
    public class SetToCurrentCapture : IBaseSAction
    {
        public bool ShowErrorIfObjectIsNull = true;
        public bool SetCurrentOrderByCapture = true;

        public override bool Perform()
        {
            SmartUtil.SetToCurrentObject(ECurrentObject.CurrentCapture, ShowErrorIfObjectIsNull, errorMessage : null);

            // The order is reloaded only when the capture has an OrderId above zero that differs
            // from the current order's Id. For example, capture OrderId 7 with current order 7
            // skips the query. A result that is not an SDataClassOrder leaves CurrentOrder null.
            if (SetCurrentOrderByCapture && SmartUtil.CurrentCapture != null && SmartUtil.CurrentCapture.OrderId > 0 && (SmartUtil.CurrentOrder == null || SmartUtil.CurrentOrder.Id != SmartUtil.CurrentCapture.OrderId))
                SmartUtil.CurrentOrder = DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderTableType, "id = " + SmartUtil.CurrentCapture.OrderId) as SDataClassOrder;

            return true;
        }
    }
}
