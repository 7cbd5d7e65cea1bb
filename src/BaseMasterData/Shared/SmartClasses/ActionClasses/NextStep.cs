/*
 * Advances the current form's progress bar by one step. It raises a status event carrying Name,
 * then a progress event with the current progress plus one. It returns false, raising nothing,
 * when the form has no progress bar adapter.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using System;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class NextStep : IBaseSAction
    {
        #region Attributes

        public string Name;

        #endregion

        public override bool Perform()
        {
            var progressBarBindingAdapter = SmartUtil.CurrentSmartForm.GetCurrentProgressBarBindingAdapter();
            if (progressBarBindingAdapter == null)
            {
                return false;
            }

            var newProgress = progressBarBindingAdapter.Progress + 1;
            progressBarBindingAdapter.InvokeStatusChangedEvent(this.Name);
            progressBarBindingAdapter.InvokeProgressChangedEvent(newProgress, 1);

            return true;
        }
    }
}
