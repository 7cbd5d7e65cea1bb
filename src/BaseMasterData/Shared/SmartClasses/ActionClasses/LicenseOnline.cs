namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using System.Linq;
    using Android.Content;
    using AndroidCommon;
    using AndroidCommon.Activities;
    using BaseMasterData.Shared.Core.License;
    using BaseMasterData.Shared.Enums;
    using BaseMasterData.Shared.SmartClasses.MiddleClasses;
    using BaseMasterData.Shared.Util;

    /// <summary>
    /// Action to unlock the current product serial no online with the given pool number.
    /// </summary>
    [Serializable]
    public class LicenseOnline : IBaseSAction
    {
        /// <summary>
        /// Gets or sets the unique identification number of the pool number SControl.
        /// </summary>
        public int PoolNumberSControlId;

        /// <summary>
        /// Gets or sets the value indicating whether to finish the <see cref="SmartActivity"/> if successful or not.
        /// </summary>
        public bool FinishActivityIfSuccessful;

        /// <summary>
        /// Gets or sets the value indictating whether to show the pool number page on error or not.
        /// </summary>
        public bool ShowPoolNumberPageOnError;

        /// <inheritdoc/>
        public override bool Perform()
        {
            var activity = (SmartActivity)SmartUtil.CurrentSmartForm;

            try
            {
                // Only numeric SControls are searched. If none has the Id, poolNo is null and is
                // passed on unchanged.
                var poolNumberSControl = activity.Scm.SControls.OfType<SControlNumeric>().FirstOrDefault(x => x.Id == this.PoolNumberSControlId);
                var poolNo = poolNumberSControl?.CurrentInput;

                // The callback shows the error and, if configured, opens the pool number page
                // after clearing CurrentScm. A false result returns false with no success
                // feedback.
                if (!SmartUtilLicense.UnlockSerialOnline(poolNo, async (type, message, title, details) =>
                {
                    await activity.ShowError(message);

                    if (this.ShowPoolNumberPageOnError)
                    {
                        activity.HideKeyboard();

                        SmartUtil.CurrentScm = null;
                        var poolNumberIntent = new Intent(activity, typeof(LicenseActivity_Page3));
                        poolNumberIntent.PutExtra("ShowSlideAnimation", true);
                        activity.StartActivity(poolNumberIntent);
                    }
                }))
                {
                    return false;
                }

                activity.ShowToast(SmartUtil.Translate("lang:infoLicensingSuccessful"), EToastLength.Long);
                activity.PlayBeep(EBeep.GoodBeep);
                activity.HideKeyboard();

                // The activity is finished only after the success toast, beep and keyboard hide.
                if (this.FinishActivityIfSuccessful)
                {
                    (activity as Android.App.Activity).Finish();
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception is rethrown under the licensing-failed text key, with the original
                // as inner exception.
                throw new ZalraRixException("lang:errorLicensingFailed", ex);
            }
        }
    }
}
