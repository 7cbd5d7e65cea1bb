/*
 * Action that calls SaveMark on the current SmartActivity and returns its result.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using AndroidCommon;

    using BaseMasterData.Shared.Util;

    using System;

    [Serializable]
    public class SaveMarkOnPicture : IBaseSAction
    {
        public int? SignatureSControlId;

        public override bool Perform()
        {
            var activity = (SmartActivity)SmartUtil.CurrentSmartForm;
            return activity.SaveMark();
        }
    }
}
