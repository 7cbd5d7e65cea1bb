namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using AndroidCommon;
    using AndroidCommon.CustomControls;
    using BaseMasterData.Shared.Enums;
    using BaseMasterData.Shared.SmartClasses.LeafClasses;
    using BaseMasterData.Shared.Util;

    /// <summary>
    /// Action to unlock the current product serial no with the given unlock key.
    /// </summary>
    [Serializable]
    public class License : IBaseSAction
    {
        /// <summary>
        /// Gets or sets the unique identification number of the product serial no SControl.
        /// </summary>
        public int ProductSerialSControlId;

        /// <summary>
        /// Gets or sets the unique identification number of the unlock key SContol.
        /// </summary>
        public int UnlockKeySControlId;

        /// <inheritdoc/>
        public override bool Perform()
        {
            var activity = (SmartActivity)SmartUtil.CurrentSmartForm;
            var productIdSControl = activity.Scm.SControls.Find(x => x.Id == this.ProductSerialSControlId) as LicenceProductSerialNo;
            var unlockKeySControl = activity.Scm.SControls.Find(x => x.Id == this.UnlockKeySControlId);

            try
            {
                // Dashes are stripped from the serial, so "AB-CD" becomes "ABCD". A missing or
                // wrongly typed control fails here with an exception, which is reported like any
                // unlock failure.
                SmartUtilLicense.UnlockSerial(productIdSControl.CurrentInput.Replace("-", string.Empty), unlockKeySControl.CurrentInput);
                activity.ShowToast(SmartUtil.Translate("lang:infoLicensingSuccessful"), EToastLength.Long);
                return true;
            }
            catch (Exception ex)
            {
                activity.ShowToast(SmartUtil.Translate("lang:errorLicensingFailed") + " " + ex.Message, EToastLength.Long);
                activity.PlayBeep(EBeep.BadBeep);

                // UI changes run on the UI thread. The unlock key field gets the error background,
                // and clearing focus before requesting it moves the cursor back into the field.
                activity.RunOnUiThread(() =>
                {
                    if (activity.FindSmartEditTextBySControl(unlockKeySControl) is SmartEditText editText)
                    {
                        editText.SetBackgroundResource(Resource.Drawable.textfield_error);
                        editText.ClearFocus();
                        editText.RequestFocus();
                    }
                });

                return false;
            }
        }
    }
}
