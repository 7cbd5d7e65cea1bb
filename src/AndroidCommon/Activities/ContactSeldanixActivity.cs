/*
 * Shows the contact page; its page model is assigned in the constructor, so it is set before any
 * lifecycle method runs.
 */
using Android.App;
using Android.Content.PM;
using BaseMasterData.Shared.Util;

namespace AndroidCommon.Activities
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    // ReSharper disable once InconsistentNaming
    public class ContactSeldanixActivity : SmartActivity, ILicenseActivity
    {
        public ContactSeldanixActivity()
        {
            Scm = SmartUtil.GenerateContactSeldanixPage();
        }
    }
}
