/*
 * Shows the first license page and, when the activity is starting, tries to complete licensing in
 * the background before the page is filled. OnCreate builds the title and page model once.
 * OnResume waits for the background licensing step and then fills the page, either asynchronously
 * or directly.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Util;

namespace AndroidCommon.Activities
{
    [Activity(ConfigurationChanges = ConfigChanges.Mcc | ConfigChanges.Mnc | ConfigChanges.Locale | ConfigChanges.Touchscreen | ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden | ConfigChanges.Navigation | ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.UiMode | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize | ConfigChanges.Density | ConfigChanges.LayoutDirection | ConfigChanges.FontScale)]
    public class LicenseActivity_Page1 : SmartActivity, ILicenseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // If Scm is already set, keep it and run only the base setup; the title and page model
            // are built only when none exists yet.
            if (this.Scm != null)
            {
                base.OnCreate(savedInstanceState);
                return;
            }
            this.Title = SmartUtil.Translate("lang:titleLicense");
            this.Scm = SmartUtil.GenerateLicensePage1();
            base.OnCreate(savedInstanceState);
        }

        protected override async void OnResume()
        {
            // Read before base.OnResume, so the check below uses the value as it was on entry.
            var isStarting = this.IsStarting;
            base.OnResume();

            //Lizenzieung im Hintergrund durchfuehren..
            if (isStarting)
            {
                this.ShowWaitingCursor();
                // Awaiting the task means that page filling starts only after the licensing
                // attempt has finished.
                await Task.Factory.StartNew(() =>
                {
                    var isAllLicensed = SmartUtilLicense.IsAllLicensed(); //Abrufen mit Registry.
                    // Registry initialisation and the online unlock are attempted only when the
                    // registry check reports that not everything is licensed.
                    if (isAllLicensed == false)
                    {
                        SmartUtilLicense.InitLicenseRegistry(); //Aktualisieren via Registry.
                        try
                        {
                            SmartUtilLicense.UnlockSerialOnline(SmartUtil.ProjectConfig.PoolNumber);
                        }
                        catch (Exception ex)
                        {
                            // A failed online unlock is only logged, so the page is still filled
                            // afterwards.
                            LogUtil.WriteErrorToLog(ex);
                        }
                    }
                    this.HideWaitingCursor();
                });
            }

            var fillDataParams = new FillDataParams(true, false, true, true, true, true);
            // The global RunFillDataAsync switch decides whether the page is filled asynchronously
            // or directly, with the same parameters either way.
            if (SmartActivity.RunFillDataAsync == true)
            {
                this.ToggleButtonImages(); //Da Images meist erst verzoegert geladen werden, sollte man Image-Button sofort verbergen.
                await this.FillDataAsync(fillDataParams);
            }
            else
            {
                this.FillData(fillDataParams);
            }
        }
    }
}
