/*
 * Loads a capture by a placeholder-expanded CustomWhere, or inserts one built from CurrentOrder
 * and the SControls, and makes it CurrentCapture.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetCaptureOrCreateNewCaptureByCustomWhere: IBaseSAction
    {
        public string CustomWhere;
        public override bool Perform()
        {
            // There is no table override here; the lookup always uses the plugin's capture table.
            SDataClass currentCapture = DataAccess.Get(SmartUtil.CurrentPluginConfig.CaptureTableType, SmartUtil.ReplacePlaceholdersWithValues(CustomWhere));
            if (currentCapture != null)
            {
                SmartUtil.CurrentCapture = (SDataClassCapture)currentCapture;
            }
            else
            {
                SmartUtil.CurrentCapture = SmartUtil.InsertCaptureBySControls(SmartUtil.CurrentOrder);
            }
            return true;
        }
    }
}
