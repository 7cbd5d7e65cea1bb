/*
 * Action that scrolls the current SmartActivity to its top and always reports success.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;

    using AndroidCommon;

    using BaseMasterData.Shared.Util;

    [Serializable]
    public class ScrollToTop : IBaseSAction
    {
        public override bool Perform()
        {
            var activity = (SmartActivity)SmartUtil.CurrentSmartForm;
            activity.ScrollToTop();

            return true;
        }
    }
}
