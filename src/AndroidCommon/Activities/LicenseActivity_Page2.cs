/*
 * Shows the second license page, setting its translated title and page model only when the
 * activity has none yet, then running the base setup.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Util;

namespace AndroidCommon.Activities
{
    [Activity(ConfigurationChanges = ConfigChanges.Mcc | ConfigChanges.Mnc | ConfigChanges.Locale | ConfigChanges.Touchscreen | ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden | ConfigChanges.Navigation | ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.UiMode | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize | ConfigChanges.Density | ConfigChanges.LayoutDirection | ConfigChanges.FontScale)]
    public class LicenseActivity_Page2 : SmartActivity, ILicenseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // If Scm is already set, it is kept and only the base setup runs, so an existing page
            // model is never replaced.
            if (this.Scm != null)
            {
                base.OnCreate(savedInstanceState);
                return;
            }
            this.Title = SmartUtil.Translate("lang:titleLicense");
            this.Scm = SmartUtil.GenerateLicensePage2();
            base.OnCreate(savedInstanceState);
        }
    }
}
