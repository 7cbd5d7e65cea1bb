/*
 * Hosts a settings screen: it applies the screen settings and the toolbar, reads an optional
 * access level from the intent, and puts a PrefFragment built with this activity into the content
 * area. Leaving through back or any toolbar menu item resets all webservices and applies their
 * settings again before the activity closes. Other public members give the fragment ways to open
 * activities, show a wait dialog, write the app preferences to a file, copy the values shown on
 * screen into the app preferences, and ask for a stock handling. The volume keys are swallowed
 * while a volume preference entry is present.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Views;
using AndroidCommon.CustomControls;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.Util;
using static BaseMasterData.Shared.Util.SmartUtil;
using static BaseMasterData.Shared.Util.SmartUtilWs;

namespace AndroidCommon.Activities {
    /// <summary>
    /// The activity handles these configuration changes itself, so rotating the device or changing
    /// the locale does not recreate it, and the fragment and AccessLevel are kept.
    /// </summary>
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
        /// Static, so it applies to every instance; it must be set before OnCreate runs to have any
        /// effect.
        /// </summary>
        public static bool SetSameBackgroundImageAsMainMenu = false;


        /// <summary>
        /// Created again in each OnCreate; until then it is null, and AndroidPreferenceManager and
        /// PreferenceScreen would throw.
        /// </summary>
        public PrefFragment PrefFragment;
        /// <summary>
        /// Keeps the enum's default value when the intent carries no "AccessLevel" extra.
        /// </summary>
        public EPreferenceAccessLevel AccessLevel;




        protected override void OnCreate(Android.OS.Bundle bundle) {
            base.OnCreate(bundle);

            ApplyScreenSettings();


            ActionBar?.SetDisplayHomeAsUpEnabled(true);
            ViewGroup actionBarViewGroup = (ViewGroup)FindViewById(Resource.Id.action_bar_root);


            SetToolbar(actionBarViewGroup, true);


            if (Intent != null && Intent.HasExtra("AccessLevel")) {
                // On a name that does not parse, TryParse writes the default value, so a bad extra
                // still leaves a defined level.
                System.Enum.TryParse(Intent.GetStringExtra("AccessLevel"), out AccessLevel);
            }


            PrefFragment = new PrefFragment(this);
            // Commit is asynchronous, so the fragment's PreferenceScreen may not exist yet when
            // OnCreate returns.
            FragmentManager.BeginTransaction().Replace(Android.Resource.Id.Content, PrefFragment).Commit();


            if (SetSameBackgroundImageAsMainMenu) {
                SetBackgroundImage(FindViewById(Android.Resource.Id.Content), SmartUtil.ProjectConfig.MainMenuBackgroundImage, Resource.Drawable.seldanix_menu_background);
            }
        }


        /// <summary>
        /// Every menu item, not only home/up, is treated as back, so the webservice reset in
        /// OnBackPressed also runs here.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item) {
            OnBackPressed();
            return false;
        }



        //Scanner trigger key code prevention
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e) {
            if (HasPreferenceEntry<SPreferenceEntryVolume>(true)) {
                if (keyCode == Keycode.VolumeUp || keyCode == Keycode.VolumeDown) {
                    // Returning true consumes the key, so the system volume does not change and
                    // the event is not passed on.
                    return true;
                }
            }

            return base.OnKeyDown(keyCode, e);
        }



        public override void OnBackPressed() {
            // Resetting comes first so that the settings applied next start from fresh
            // webservices; base.OnBackPressed then finishes the activity.
            ResetAllWebservices();
            SetWebserviceSettings();
            base.OnBackPressed();
        }



        /// <summary>
        /// Set before another activity is opened from the settings: the settings then close when
        /// the user comes back to them.
        /// </summary>
        public bool CloseActivityOnRestart;

        public PreferenceManager AndroidPreferenceManager => PrefFragment.PreferenceManager;

        public PreferenceScreen PreferenceScreen => PrefFragment.PreferenceScreen;

        protected override void OnRestart() {
            base.OnRestart();

            // OnRestart runs only after the activity was stopped and comes back into view, for
            // example when the user returns from an activity opened through OpenActivity.
            if (CloseActivityOnRestart) {
                Finish();
            }
        }

        public void OpenActivity(System.Type activityType, Bundle extras = null) {
            var intent = new Intent(this, activityType);
            if (extras != null) {
                intent.PutExtras(extras);
            }
            StartActivity(intent);
        }

        /// <summary>
        /// Shows a wait dialog with the translated message; the caller dismisses it.
        /// </summary>
        public Task<SmartProgressDialog> ShowSimpleWaitDialog(string message) {
            // Not cancelable, so only the caller can close it; the task is already complete when
            // returned.
            var waitDialog = new SmartProgressDialog(this);
            waitDialog.SetMessage(SmartUtil.Translate(message, false));
            waitDialog.SetCancelable(false);
            waitDialog.Show();
            return Task.FromResult(waitDialog);
        }

        /// <summary>
        /// Writes the app preferences of the project into preferences/preferences_output.txt
        /// under the app root folder.
        /// </summary>
        public Task WritePreferenceFile() {
            // Runs on a thread-pool thread; the folder is AppRootDir followed by "/preferences".
            return Task.Run(() => WriteAppPreferencesToFile(AppRootDir + "/preferences", "preferences_output.txt"));
        }

        /// <summary>
        /// Stores the values shown on the settings screen (texts, lists, check boxes) in the app
        /// preferences, so that an action started from the screen reads them.
        /// </summary>
        public void UpdateCurrentPrefHolderTempValues() {
            StorePreferenceValues(PreferenceScreen);
        }

        /// <summary>
        /// Walks nested groups recursively; preferences without a key and types other than the
        /// three handled are skipped. A check box is stored as a bool, and an unset list preference
        /// passes a null Value.
        /// </summary>
        private void StorePreferenceValues(PreferenceGroup group) {
            if (group == null) {
                return;
            }

            for (int i = 0; i < group.PreferenceCount; i++) {
                switch (group.GetPreference(i)) {
                    case PreferenceGroup subGroup:
                        StorePreferenceValues(subGroup);
                        break;
                    case EditTextPreference editTextPreference when editTextPreference.Key != null:
                        SetPrefValue(editTextPreference.Key, editTextPreference.Text);
                        break;
                    case ListPreference listPreference when listPreference.Key != null:
                        SetPrefValue(listPreference.Key, listPreference.Value);
                        break;
                    case CheckBoxPreference checkBoxPreference when checkBoxPreference.Key != null:
                        SetPrefValue(checkBoxPreference.Key, checkBoxPreference.Checked);
                        break;
                }
            }
        }

        /// <summary>
        /// Lets the user pick the stock handling (normal, batch, serial number) whose settings are
        /// to be opened and hands the choice to onSelected.
        /// </summary>
        public void PerformPrefForProductManagement(System.Action<EProductManagement> onSelected) {
            // Labels below are in the same order as this array, so the tapped index args.Which
            // maps straight onto it; for example tapping "Charge" (index 1) passes Batch. The
            // abort button only closes the dialog without calling onSelected.
            var choices = new[] { EProductManagement.Normal, EProductManagement.Batch, EProductManagement.Serial };
            new AlertDialog.Builder(this)
                .SetTitle("Bestandsführung wählen")
                .SetItems(new[] { "Normal", "Charge", "Seriennummer" }, (sender, args) => onSelected(choices[args.Which]))
                .SetNegativeButton(SmartUtil.Translate("lang:buttonAbort", false), (sender, args) => { })
                .Show();
        }
    }
}
