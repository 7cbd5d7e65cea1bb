/*
 * Makes the current item the active object, then can follow its links: to the capture by CaptureId
 * and to the product by the mapped ProductWsId. Both lookups read SmartUtil.CurrentItem after it
 * has been set, so SetToCurrentObject must run first.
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
    public class SetToCurrentItem : IBaseSAction
    {
        public bool ShowErrorIfObjectIsNull = true;
        public bool SetCurrentProductByItem = false;
        public bool SetCurrentCaptureByItem = true;
        public EDataTable OtherCaptureTable = EDataTable.None;

        public override bool Perform()
        {
            SmartUtil.SetToCurrentObject(ECurrentObject.CurrentItem, ShowErrorIfObjectIsNull,errorMessage : null);

            // A configured OtherCaptureTable overrides the plugin's capture table type. With
            // EDataTable.None, the plugin default is used.
            Type captureType = OtherCaptureTable != EDataTable.None ? SmartUtil.GetTableTypeByEnum(OtherCaptureTable) : SmartUtil.CurrentPluginConfig.CaptureTableType;


            // CurrentItem may be null if ShowErrorIfObjectIsNull is false and no item was
            // found; in that case nothing is set from it.
            if (SetCurrentCaptureByItem && captureType != null && SmartUtil.CurrentItem != null && SmartUtil.CurrentItem.CaptureId > 0 && (SmartUtil.CurrentCapture == null || SmartUtil.CurrentCapture.Id != SmartUtil.CurrentItem.CaptureId))
                SmartUtil.CurrentCapture = DataAccess.Get(captureType, "id = " + SmartUtil.CurrentItem.CaptureId) as SDataClassCapture;

            // Single quotes in the wsId are doubled so the value stays inside the quoted where
            // clause. For example, A'1 becomes wsId = 'A''1'. A null mapped value gives wsId = ''.
            if (SetCurrentProductByItem && SmartUtil.CurrentItem != null && SmartUtil.CurrentItem.HasPropertyMapped(EMappingColumns.ProductWsId))
                SmartUtil.CurrentProduct = DataAccess.Get<CsProduct>("wsId = '" + SmartUtil.CurrentItem.GetMapped(EMappingColumns.ProductWsId)?.ToString()?.Replace("'", "''") + "'");

            return true;
        }
    }
}
