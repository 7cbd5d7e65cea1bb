/*
 * Maps a battery percentage, resolved from the BatteryState placeholders, to one of six icon steps
 * and shows the matching drawable in the image control with id BatteryStateSControlId.
 */
using Android.App;
using AndroidCommon;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetBatteryStateIcon : IBaseSAction
    {
        public string BatteryState;
        public int BatteryStateSControlId;

        public override bool Perform()
        {
            SImage sc = SmartUtil.CurrentScm.SControls.OfType<SImage>().FirstOrDefault(x => x.Id == BatteryStateSControlId);
            string batteryStateValue = SmartUtil.ReplacePlaceholdersWithValues(BatteryState);

            // Non-numeric or out-of-range values fall back to 100, which shows the full icon.
            if (!Int32.TryParse(batteryStateValue, out int batteryLevel) || batteryLevel < 0 || batteryLevel > 100)
            {
                batteryLevel = 100;
            }

            // Takes the ceiling of level/20: 0 gives 0, 1 to 20 give 1, 21 gives 2 and 100 gives
            // 5, so icon names run from battery_0 to battery_5.
            int batteryIconLevel = (int)Math.Ceiling(batteryLevel / (decimal)20);

            SmartActivity activity = (SmartActivity)SmartUtil.CurrentSmartForm;

            sc.ImageUri = $"drawable://battery_{batteryIconLevel.ToString()}";
            // The view is updated through RunOnUiThread because Android views may only be changed
            // on the UI thread.
            activity.RunOnUiThread(() => { activity.FindPhotoViewBySControl(sc).DisplayImage(sc); });

            return true;
        }
    }
}
