/*
 * Shows the data delete menu generated from the project configuration. Create builds the view,
 * hides navigation after each layout pass, sets the header and focuses the first menu node. Create
 * runs in OnCreate and again on each orientation or screen size change. Slide animations mark
 * entering and leaving.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using System;

namespace AndroidCommon.Activities
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, Theme = "@style/CustomAppCompatMainMenuTheme")]
    public class SmartDataMenuDeleteActivity : SmartMenuActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Create();

            OverridePendingTransition(Resource.Animation.anim_slide_in_left, Resource.Animation.anim_slide_out_left);
        }

        protected override void Create()
        {
            base.Create();

            MainView = GenerateDataDeleteMenuViewFromProjectConfig();

            // A handler is added to each newly built view, so navigation is hidden again after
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
            // The view is rebuilt for the new configuration, then a garbage collection is forced.
            Create();
            GC.Collect();
        }
    }
}
