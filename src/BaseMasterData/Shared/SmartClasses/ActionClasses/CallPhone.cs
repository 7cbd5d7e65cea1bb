/*
 * Resolves placeholders in the configured phone number and hands it to Android as a tel: URI in an
 * intent started from the current SmartActivity.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using Android.Content;
    using BaseMasterData.Shared.Util;

    [System.Serializable]
    [System.ComponentModel.DescriptionAttribute("Rufe eine Telefonnummer an")]
    public class CallPhone : IBaseSAction
    {
        public string PhoneNumber;
        /// <summary>
        /// When true, ActionDial only opens the dialer with the number filled in. When false,
        /// ActionCall places the call at once, which Android allows only with the CALL_PHONE
        /// permission.
        /// </summary>
        public bool OnlyDial = true;

        public override bool Perform()
        {
            #region Replace placeholders

            var number = SmartUtil.ReplacePlaceholdersWithValues(this.PhoneNumber);

            // A number that resolves to null or empty stops the action with an exception, before
            // any intent is built.
            if (string.IsNullOrEmpty(number))
            {
                throw new ZalraRixException("Keine Telefonnummer hinterlegt!");
            }

            #endregion

            // The current form must be an AndroidCommon.SmartActivity, or this cast throws.
            var smartForm = (AndroidCommon.SmartActivity)SmartUtil.CurrentSmartForm;

            var uri = Android.Net.Uri.Parse("tel:" + number);
            var action = this.OnlyDial ? Intent.ActionDial : Intent.ActionCall;
            var intent = new Intent(action);
            intent.SetData(uri);
            smartForm.StartActivity(intent);

            return true;
        }
    }
}
