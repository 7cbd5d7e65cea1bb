/*
 * Sets CurrentCapture from the CaptureId of the first list item only; the other items are not
 * consulted.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetCurrentCaptureByItemsInDG: IBaseSAction
    {
        public override bool Perform()
        {
            Type captureTableType = SmartUtil.CurrentPluginConfig.CaptureTableType;
            // With an empty list CurrentCapture keeps its old value; if no capture has that id, it
            // becomes null.
            if (SmartUtil.CurrentScm.ListItems.Count > 0)
            {
                SDataClassCapture captureObject = DataAccess.Get(captureTableType, "id = " + ((SDataClassItem)SmartUtil.CurrentScm.ListItems[0]).CaptureId) as SDataClassCapture;
                SmartUtil.CurrentCapture = captureObject;
            }
            return true;
        }
    }
}
