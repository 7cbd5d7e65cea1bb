/*
 * Shows the data menu generated from the project configuration, with entries leading to the export
 * activity in DataMenuExportActivity and to the delete menu. Create builds the view, hides
 * navigation after each layout pass, sets the header and focuses the first menu node. Create runs
 * in OnCreate and again on each orientation or screen size change, which the Activity attribute
 * routes to OnConfigurationChanged instead of recreating the activity. Slide animations mark
 * entering and leaving.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using System;

namespace AndroidCommon.Activities
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, Theme = "@style/CustomAppCompatMainMenuTheme")]
    public class SmartDataMenuActivity : SmartMenuActivity
    {
        /// <summary>
        /// The activity the export entry opens; the central send page unless an app assigns its own.
        /// </summary>
        public static Type DataMenuExportActivity = typeof(CentralModulesSendData_Page1);

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The view is built after base.OnCreate, so base setup is done before Create runs.
            Create();

            OverridePendingTransition(Resource.Animation.anim_slide_in_left, Resource.Animation.anim_slide_out_left);
        }

        protected override void Create()
        {
            base.Create();

            MainView = GenerateDataMenuViewFromProjectConfig(DataMenuExportActivity, typeof(SmartDataMenuDeleteActivity));

            // Each Create adds this handler to the new view, so navigation is hidden again after
            // every layout.
            MainView.ViewTreeObserver.GlobalLayout += (sender, args) =>
            {
                ApplyHideNavigation(Window.DecorView);
            };

            SetContentView(MainView);

            SetActionBarWithSeldanixHeader();

            SetFocusToFirstMenuNode();
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            OverridePendingTransition(Resource.Animation.anim_slide_in_right, Resource.Animation.anim_slide_out_right);
        }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            // Rebuilds the whole menu view for the new orientation or screen size, then forces a
            // garbage collection.
            Create();
            GC.Collect();
        }
    }
}
