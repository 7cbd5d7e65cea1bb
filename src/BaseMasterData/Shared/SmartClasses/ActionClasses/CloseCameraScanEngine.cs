/*
 * Casts the current form to a SmartActivity and closes its camera scan engine on the UI thread,
 * then reports success.
 */
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [System.Serializable]
    public class CloseCameraScanEngine : IBaseSAction
    {
        public override bool Perform()
        {
            var activity = (AndroidCommon.SmartActivity)SmartUtil.CurrentSmartForm;

            activity.RunOnUiThread(new System.Action(() => { activity.CloseCameraScanEngine(); }));

            return true;
        }
    }
}
