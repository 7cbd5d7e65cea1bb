using Android.App;
using Android.Views;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.Util;
using static BaseMasterData.Shared.Util.SmartUtil;
using static BaseMasterData.Shared.Util.SmartUtilWs;

namespace AndroidCommon.Activities {
    [Activity(ConfigurationChanges = Android.Content.PM.ConfigChanges.Mcc | Android.Content.PM.ConfigChanges.Mnc |
            Android.Content.PM.ConfigChanges.Locale | Android.Content.PM.ConfigChanges.Touchscreen |
            Android.Content.PM.ConfigChanges.Keyboard | Android.Content.PM.ConfigChanges.KeyboardHidden |
            Android.Content.PM.ConfigChanges.Navigation | Android.Content.PM.ConfigChanges.Orientation |
            Android.Content.PM.ConfigChanges.ScreenLayout | Android.Content.PM.ConfigChanges.UiMode |
            Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.SmallestScreenSize |
            Android.Content.PM.ConfigChanges.Density | Android.Content.PM.ConfigChanges.LayoutDirection |
            Android.Content.PM.ConfigChanges.FontScale)]
    public class SmartPreferenceActivity : SmartActivity {

        /// <summary>
        /// Static, so it applies to every instance created after it is set.
        /// </summary>
        public static bool SetSameBackgroundImageAsMainMenu = false;


        public PrefFragment PrefFragment;
        public EPreferenceAccessLevel AccessLevel;




        protected override void OnCreate(Android.OS.Bundle bundle) {
            base.OnCreate(bundle);

            ApplyScreenSettings();


            ActionBar?.SetDisplayHomeAsUpEnabled(true);
            ViewGroup actionBarViewGroup = (ViewGroup)FindViewById(Resource.Id.action_bar_root);


            SetToolbar(actionBarViewGroup, true);


            if (Intent != null && Intent.HasExtra("AccessLevel")) {
                // If the extra does not parse, TryParse leaves AccessLevel at the enum's default
                // value.
                System.Enum.TryParse(Intent.GetStringExtra("AccessLevel"), out AccessLevel);
            }


            PrefFragment = new PrefFragment(this);
            FragmentManager.BeginTransaction().Replace(Android.Resource.Id.Content, PrefFragment).Commit();


            if (SetSameBackgroundImageAsMainMenu) {
                SetBackgroundImage(FindViewById(Android.Resource.Id.Content), SmartUtil.ProjectConfig.MainMenuBackgroundImage, Resource.Drawable.seldanix_menu_background);
            }
        }


        /// <summary>
        /// Every menu item, including the up arrow, is handled as back, so that path also reloads
        /// the web service settings.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item) {
            OnBackPressed();
            return false;
        }



        //Scanner trigger key code prevention
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e) {
            // Volume keys are swallowed only while a volume preference entry is set as a scan
            // trigger; returning true keeps the system from changing the volume.
            if (HasPreferenceEntry<SPreferenceEntryVolume>(true)) {
                if (keyCode == Keycode.VolumeUp || keyCode == Keycode.VolumeDown) {
                    return true;
                }
            }

            return base.OnKeyDown(keyCode, e);
        }



        public override void OnBackPressed() {
            // Web services are reset before the settings are reapplied, so edits on this screen
            // take effect; base runs last and closes the screen.
            ResetAllWebservices();
            SetWebserviceSettings();
            base.OnBackPressed();
        }
    }
}
