/*
 * Makes an order-like object current, choosing which one by mapping CurrentOrderObject onto
 * ECurrentObject by name. It then clears the objects below the order.
 */
using System;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetToCurrentOrder : IBaseSAction
    {
        public bool ShowErrorIfObjectIsNull = true;
        public string CustomErrorIfObjectIsNull;
        public ECurrentOrderObject CurrentOrderObject;

        public override bool Perform()
        {
            // Enum.Parse by name needs an ECurrentObject member with the same name as the chosen
            // ECurrentOrderObject member; otherwise it throws ArgumentException.
            var currentObject = (ECurrentObject)Enum.Parse(typeof(ECurrentObject), CurrentOrderObject.ToString());

            SmartUtil.SetToCurrentObject(currentObject, ShowErrorIfObjectIsNull, errorMessage : SmartUtil.ReplacePlaceholdersWithValues(CustomErrorIfObjectIsNull));

            // Always set Item to null
            SmartUtil.CurrentOrderItem = null;
            // Capture, item and item image are cleared as well, so no child of a previous order
            // stays current.
            SmartUtil.CurrentCapture = null;
            SmartUtil.CurrentItem = null;
            SmartUtil.CurrentItemImage = null;

            return true;
        }
    }
}
