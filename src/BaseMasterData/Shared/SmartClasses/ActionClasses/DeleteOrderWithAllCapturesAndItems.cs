/*
 * Action that maps five configured table enums to their table types and passes them, with the
 * Where filter after placeholder substitution, to the web service helper that deletes or resets
 * the matching orders with their captures and items.
 */
using BaseMasterData.Shared;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;
using BaseMasterData.Shared.Data;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class DeleteOrderWithAllCapturesAndItems : IBaseSAction
    {
        public string Where;
        public EDataTable OrderTable;
        public EDataTable OrderItemTable;
        public EDataTable CaptureTable;
        public EDataTable ItemTable;
        public EDataTable ItemImageTable;

        public override bool Perform()
        {
            SmartUtilWs.DeleteOrResetOrderWithAllCapturesAndItems(
                SmartUtil.GetTableTypeByEnum(OrderTable), SmartUtil.GetTableTypeByEnum(OrderItemTable), SmartUtil.GetTableTypeByEnum(CaptureTable), SmartUtil.GetTableTypeByEnum(ItemTable), SmartUtil.GetTableTypeByEnum(ItemImageTable),
                SmartUtil.ReplacePlaceholdersWithValues(Where));
            // Returns true unconditionally, so the action can only stop the list by throwing.
            return true;
        }

    }
}
