using Android.App;
using Android.Content.PM;
using Android.OS;

namespace AndroidCommon.Activities
{
    /// <summary>
    /// The top level of the main menu, opened from the developer settings after the settings were
    /// reset or the developer mode was left.
    /// </summary>
    [Activity(Theme = "@style/CustomAppCompatMainMenuTheme", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class DashboardActivity : SmartMainMenuActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            CurrentMainMenuNodeParent = null;
            base.OnCreate(bundle);
        }
    }
}
