/*
 * Shows the bug report page; the first creation builds the page model, titles it and sets a menu
 * background unless the app design is Material Design V2.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.Util;

namespace AndroidCommon.Activities
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class BugReportActivity : SmartActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            // A page model that is already set was built by an earlier call, so only the base
            // setup runs and the page is not rebuilt.
            if (Scm != null)
            {
                base.OnCreate(bundle);
                return;
            }

            Title = "Fehlerbericht";

            Scm = SmartUtil.GenerateSendBugReportPage();

            if (SmartUtil.ProjectConfig.AppDesign != EAppDesign.MaterialDesignV2)
            {
                Scm.BackgroundImage = "seldanix_menu_background.jpg";
            }

            base.OnCreate(bundle);
        }
    }
}
