/*
 * Builds the authentication part of the settings tree from an SPreferenceEntryAuthentication,
 * using two helpers that make a mode list and a password field for each protected area. While the
 * fragment is resumed, it listens for changes to shared preferences and reapplies screen,
 * navigation and language settings. When a nested preference screen opens as a dialog, it gives
 * that dialog a toolbar, hides navigation, applies fullscreen and background, and wires back and
 * home clicks to dismiss it. A static helper fills a multi-select list with the display choices
 * for a capture mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using AndroidX.AppCompat.Widget;
using Android.OS;
using Android.Preferences;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidCommon.CustomPreferences;
using AndroidCommon.Util;
using Android.Graphics;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;
using Activity = Android.App.Activity;
using Android.Graphics.Drawables;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using NLog;
using Plugin.CurrentActivity;

namespace AndroidCommon.Activities
{
    public partial class PrefFragment : PreferenceFragment, ISharedPreferencesOnSharedPreferenceChangeListener
    {
        /// <summary>
        /// Each protected area (start, settings, update, exit, data send, data delete, storage bin
        /// delete, storage reentry, two custom slots) is added only when its Show flag is set. In
        /// each area a mode list appears only if the user may change that mode, and the password
        /// field is always added. With GenerateSubMenus the area's items go into their own nested
        /// screen, which is then added; otherwise the items are added straight to the returned
        /// screen. For example, Show and UserCanChange both true with GenerateSubMenus false adds
        /// two items directly.
        /// </summary>
        public PreferenceScreen GenerateAuthenticationPreferenceScreen(SPreferenceEntryAuthentication prefEntry)
        {
            var authenticationScreen = PreferenceManager.CreatePreferenceScreen(Activity);
            authenticationScreen.Title = SmartUtil.Translate(prefEntry.Title);

            // The area screen is created before the GenerateSubMenus check, so it exists in both
            // layouts but is added to the tree only in the sub-menu layout.
            if (prefEntry.ShowAuthLoginModePref)
            {
                var authStartScreen = PreferenceManager.CreatePreferenceScreen(Activity);
                authStartScreen.Title = SmartUtil.Translate("lang:prefAuthStart");
                if (prefEntry.UserCanChangeAuthLoginMode)
                {
                    // Only this call passes true, so the start mode alone uses the login-mode
                    // resource arrays; every other area uses the auth-mode arrays.
                    var authStartModePref = GenerateListPreferenceForAuthenticationScreen("lang:prefAuthStart", "lang:prefAuthStartSum", "authLoginMode", prefEntry.AuthLoginMode.ToString(), true);
                    if (prefEntry.GenerateSubMenus)
                        authStartScreen.AddPreference(authStartModePref);
                    else
                        authenticationScreen.AddPreference(authStartModePref);
                }
                // The password field is added whether or not the mode list is shown, so a fixed
                // mode can still have its password edited.
                var authStartPasswordPref = GenerateEditTextPreferenceForAuthenticationScreen("lang:prefAuthPasswordStart", "lang:prefAuthPasswordStartSum", "authLoginPassword", prefEntry.DefaultAuthLoginPassword);

                if (prefEntry.GenerateSubMenus)
                {
                    // The nested screen is added to the parent only after its children, and even
                    // when it holds just the password field because the mode list was withheld.
                    authStartScreen.AddPreference(authStartPasswordPref);
                    authenticationScreen.AddPreference(authStartScreen);

                }
                else
                    authenticationScreen.AddPreference(authStartPasswordPref);
            }

            if (prefEntry.ShowAuthPrefsModePref)
            {
                var authSettingsScreen = PreferenceManager.CreatePreferenceScreen(Activity);
                authSettingsScreen.Title = SmartUtil.Translate("lang:prefAuthSettings");
                if (prefEntry.UserCanChangeAuthPrefsMode)
                {
                    // The default value is the enum member's name from ToString, so it is matched
                    // against the strings of the values array.
                    var authSettingsModePref = GenerateListPreferenceForAuthenticationScreen("lang:prefAuthSettings", "lang:prefAuthSettingsSum", "authPrefsMode", prefEntry.AuthPrefsMode.ToString(), false);
                    if (prefEntry.GenerateSubMenus)
                        authSettingsScreen.AddPreference(authSettingsModePref);
                    else
                        authenticationScreen.AddPreference(authSettingsModePref);
                }

                var authSettingsPasswordPref = GenerateEditTextPreferenceForAuthenticationScreen("lang:prefAuthPasswordSettings", "lang:prefAuthPasswordSettingsSum", "authPrefsPassword", prefEntry.DefaultAuthPrefsPassword);
                if (prefEntry.GenerateSubMenus)
                {
                    authSettingsScreen.AddPreference(authSettingsPasswordPref);
                    authenticationScreen.AddPreference(authSettingsScreen);
                }

                else
                    authenticationScreen.AddPreference(authSettingsPasswordPref);
            }

            if (prefEntry.ShowAuthUpdateModePref)
            {
                var authUpdateScreen = PreferenceManager.CreatePreferenceScreen(Activity);
                authUpdateScreen.Title = SmartUtil.Translate("lang:prefAuthUpdate");
                if (prefEntry.UserCanChangeAuthUpdateMode)
                {
                    var authUpdateModePref = GenerateListPreferenceForAuthenticationScreen("lang:prefAuthUpdate", "lang:prefAuthUpdateSum", "authUpdateMode", prefEntry.AuthUpdateMode.ToString(), false);
                    if (prefEntry.GenerateSubMenus)
                        authUpdateScreen.AddPreference(authUpdateModePref);
                    else
                        authenticationScreen.AddPreference(authUpdateModePref);
                }

                var authUpdatePasswordPref = GenerateEditTextPreferenceForAuthenticationScreen("lang:prefAuthPasswordUpdate", "lang:prefAuthPasswordUpdateSum", "authUpdatePassword", prefEntry.DefaultAuthUpdatePassword);
                if (prefEntry.GenerateSubMenus)
                {
                    authUpdateScreen.AddPreference(authUpdatePasswordPref);
                    authenticationScreen.AddPreference(authUpdateScreen);
                }
                else
                    authenticationScreen.AddPreference(authUpdatePasswordPref);
            }

            if (prefEntry.ShowAuthExitModePref)
            {
                var authExitScreen = PreferenceManager.CreatePreferenceScreen(Activity);
                authExitScreen.Title = SmartUtil.Translate("lang:prefAuthExit");
                if (prefEntry.UserCanChangeAuthExitMode)
                {
                    var authExitModePref = GenerateListPreferenceForAuthenticationScreen("lang:prefAuthExit", "lang:prefAuthExitSum", "authExitMode", prefEntry.AuthExitMode.ToString(), false);
                    if (prefEntry.GenerateSubMenus)
                        authExitScreen.AddPreference(authExitModePref);
                    else
                        authenticationScreen.AddPreference(authExitModePref);
                }

                var authExitPasswordPref = GenerateEditTextPreferenceForAuthenticationScreen("lang:prefAuthPasswordExit", "lang:prefAuthPasswordExitSum", "authExitPassword", prefEntry.DefaultAuthExitPassword);
                if (prefEntry.GenerateSubMenus)
                {
                    authExitScreen.AddPreference(authExitPasswordPref);
                    authenticationScreen.AddPreference(authExitScreen);
                }
                else
                    authenticationScreen.AddPreference(authExitPasswordPref);
            }

            if (prefEntry.ShowAuthDataSendMenuModePref)
            {
                var authDataSendScreen = PreferenceManager.CreatePreferenceScreen(Activity);
                authDataSendScreen.Title = SmartUtil.Translate("lang:prefAuthDataSendMenu");
                if (prefEntry.UserCanChangeAuthDataSendMenuMode)
                {
                    var authDataSendMenuModePref = GenerateListPreferenceForAuthenticationScreen("lang:prefAuthDataSendMenu", "lang:prefAuthDataSendMenuSum", "authDataSendMenuMode", prefEntry.AuthDataSendMenuMode.ToString(), false);
                    if (prefEntry.GenerateSubMenus)
                        authDataSendScreen.AddPreference(authDataSendMenuModePref);
                    else
                        authenticationScreen.AddPreference(authDataSendMenuModePref);
                }

                var authDataSendMenuPasswordPref = GenerateEditTextPreferenceForAuthenticationScreen("lang:prefAuthPasswordDataSendMenu", "lang:prefAuthPasswordDataSendMenuSum", "authDataSendMenuPassword", prefEntry.DefaultAuthDataSendMenuPassword);
                if (prefEntry.GenerateSubMenus)
                {
                    authDataSendScreen.AddPreference(authDataSendMenuPasswordPref);
                    authenticationScreen.AddPreference(authDataSendScreen);
                }
                else
                    authenticationScreen.AddPreference(authDataSendMenuPasswordPref);
            }

            if (prefEntry.ShowAuthDataDeleteMenuModePref)
            {
                var authDataDeleteScreen = PreferenceManager.CreatePreferenceScreen(Activity);
                authDataDeleteScreen.Title = SmartUtil.Translate("lang:prefAuthDataDeleteMenu");
                if (prefEntry.UserCanChangeAuthDataDeleteMenuMode)
                {
                    var authDataDeleteMenuModePref = GenerateListPreferenceForAuthenticationScreen("lang:prefAuthDataDeleteMenu", "lang:prefAuthDataDeleteMenuSum", "authDataDeleteMenuMode", prefEntry.AuthDataDeleteMenuMode.ToString(), false);
                    if (prefEntry.GenerateSubMenus)
                        authDataDeleteScreen.AddPreference(authDataDeleteMenuModePref);
                    else
                        authenticationScreen.AddPreference(authDataDeleteMenuModePref);
                }

                var authDataDeleteMenuPasswordPref = GenerateEditTextPreferenceForAuthenticationScreen("lang:prefAuthPasswordDataDeleteMenu", "lang:prefAuthPasswordDataDeleteMenuSum", "authDataDeleteMenuPassword", prefEntry.DefaultAuthDataDeleteMenuPassword);
                if (prefEntry.GenerateSubMenus)
                {
                    authDataDeleteScreen.AddPreference(authDataDeleteMenuPasswordPref);
                    authenticationScreen.AddPreference(authDataDeleteScreen);
                }
                else
                    authenticationScreen.AddPreference(authDataDeleteMenuPasswordPref);
            }

            if (prefEntry.ShowAuthDeleteStorageBinModePref)
            {
                var authDataDeleteStorageBinScreen = PreferenceManager.CreatePreferenceScreen(Activity);
                authDataDeleteStorageBinScreen.Title = SmartUtil.Translate("lang:prefAuthDeleteStorageBin");
                if (prefEntry.UserCanChangeAuthDeleteStorageBinMode)
                {
                    var authDataDeleteStorageBinModePref = GenerateListPreferenceForAuthenticationScreen("lang:prefAuthDeleteStorageBin", "lang:prefAuthDeleteStorageBinSum", "authDeleteStorageBinMode", prefEntry.AuthDeleteStorageBinMode.ToString(), false);
                    if (prefEntry.GenerateSubMenus)
                        authDataDeleteStorageBinScreen.AddPreference(authDataDeleteStorageBinModePref);
                    else
                        authenticationScreen.AddPreference(authDataDeleteStorageBinModePref);
                }

                var authDataDeleteStorageBinPasswordPref = GenerateEditTextPreferenceForAuthenticationScreen("lang:prefAuthPasswordDeleteStorageBin", "lang:prefAuthPasswordDeleteStorageBinSum", "authDeleteStorageBinPassword", prefEntry.DefaultAuthDeleteStoragePassword);
                if (prefEntry.GenerateSubMenus)
                {
                    authDataDeleteStorageBinScreen.AddPreference(authDataDeleteStorageBinPasswordPref);
                    authenticationScreen.AddPreference(authDataDeleteStorageBinScreen);
                }
                else
                    authenticationScreen.AddPreference(authDataDeleteStorageBinPasswordPref);
            }

            // This area has no mode list, only a password field, so UserCanChange plays no part
            // here.
            if (prefEntry.ShowAuthStorageMethodReentryPref)
            {
                var authStorageMethodReentryScreen = PreferenceManager.CreatePreferenceScreen(Activity);
                authStorageMethodReentryScreen.Title = SmartUtil.Translate("lang:prefAuthStorageMethodReentry");

                var authStorageMethodReentryPref = GenerateEditTextPreferenceForAuthenticationScreen("lang:prefAuthPasswordStorageMethodReentry", "lang:prefAuthPasswordStorageMethodReentrySum", "authStorageMethodReentryPassword", prefEntry.DefaultStorageMethodReentryPassword);
                if (prefEntry.GenerateSubMenus)
                {
                    authStorageMethodReentryScreen.AddPreference(authStorageMethodReentryPref);
                    authenticationScreen.AddPreference(authStorageMethodReentryScreen);
                }
                else
                    authenticationScreen.AddPreference(authStorageMethodReentryPref);
            }

            // The custom slots take title, summary and password texts from the entry instead of
            // fixed language keys, so both slots can be labelled by configuration.
            if (prefEntry.ShowAuthCustom1ModePref)
            {
                var authCustomScreen = PreferenceManager.CreatePreferenceScreen(Activity);
                authCustomScreen.Title = SmartUtil.Translate(prefEntry.AuthCustom1Title);


                if (prefEntry.UserCanChangeAuthCustom1Mode)
                {
                    // The same custom title serves as the nested screen's title and as the list's
                    // title and dialog title.
                    var authCustomModePref = GenerateListPreferenceForAuthenticationScreen(prefEntry.AuthCustom1Title, prefEntry.AuthCustom1Summary, "authCustom1Mode",
                        prefEntry.AuthCustom1Mode.ToString(), false);
                    if (prefEntry.GenerateSubMenus)
                        authCustomScreen.AddPreference(authCustomModePref);
                    else
                        authenticationScreen.AddPreference(authCustomModePref);
                }

                var authCustomPasswordPref = GenerateEditTextPreferenceForAuthenticationScreen(prefEntry.AuthCustom1PasswordTitle, prefEntry.AuthCustom1PasswordSummary, "authCustom1Password",
                    prefEntry.DefaultAuthCustom1Password);
                if (prefEntry.GenerateSubMenus)
                {
                    authCustomScreen.AddPreference(authCustomPasswordPref);
                    authenticationScreen.AddPreference(authCustomScreen);
                }
                else
                    authenticationScreen.AddPreference(authCustomPasswordPref);
            }

            // Same pattern as the first custom slot, with its own keys, so the two slots store
            // separate modes and passwords.
            if (prefEntry.ShowAuthCustom2ModePref)
            {
                var authCustomScreen = PreferenceManager.CreatePreferenceScreen(Activity);
                authCustomScreen.Title = SmartUtil.Translate(prefEntry.AuthCustom2Title);


                if (prefEntry.UserCanChangeAuthCustom2Mode)
                {
                    var authCustomModePref = GenerateListPreferenceForAuthenticationScreen(prefEntry.AuthCustom2Title, prefEntry.AuthCustom2Summary, "authCustom2Mode",
                        prefEntry.AuthCustom2Mode.ToString(), false);
                    if (prefEntry.GenerateSubMenus)
                        authCustomScreen.AddPreference(authCustomModePref);
                    else
                        authenticationScreen.AddPreference(authCustomModePref);
                }

                var authCustomPasswordPref = GenerateEditTextPreferenceForAuthenticationScreen(prefEntry.AuthCustom2PasswordTitle, prefEntry.AuthCustom2PasswordSummary, "authCustom2Password",
                    prefEntry.DefaultAuthCustom2Password);
                if (prefEntry.GenerateSubMenus)
                {
                    authCustomScreen.AddPreference(authCustomPasswordPref);
                    authenticationScreen.AddPreference(authCustomScreen);
                }
                else
                    authenticationScreen.AddPreference(authCustomPasswordPref);
            }

            return authenticationScreen;
        }
        /// <summary>
        /// Creates a list preference whose title, dialog title and summary pass through
        /// SmartUtil.Translate, and whose entries and values come from string-array resources
        /// picked by useLoginMode.
        /// </summary>
        public ListPreference GenerateListPreferenceForAuthenticationScreen(string title, string summary, string key, string defaultValue, bool useLoginMode)
        {
            var preference = new ListPreference(Activity)
            {
                Title = SmartUtil.Translate(title),
                DialogTitle = SmartUtil.Translate(title),
                Summary = SmartUtil.Translate(summary),
                Key = key,
            };

            // Entry labels and entry values come from two separate arrays, so the two arrays for
            // each mode must stay the same length and order.
            var arrayResourceName = useLoginMode ? "loginMode" : "authMode";
            var arrayValueResourceName = useLoginMode ? "loginModeValues" : "authModeValues";

            // SetDefaultValue only supplies the value used when the key has nothing stored yet; a
            // saved choice wins.
            preference.SetDefaultValue(defaultValue);
            // Arrays are found by name in the preference activity's package; if the name is
            // missing, GetIdentifier gives 0 and GetStringArray throws
            // Resources.NotFoundException.
            var authStartModeEntriesArray = Resources.GetStringArray(Resources.GetIdentifier(arrayResourceName, "array", preferenceActivity.PackageName));
            preference.SetEntries(authStartModeEntriesArray);
            var authStartModeEntryValuesArray = Resources.GetStringArray(Resources.GetIdentifier(arrayValueResourceName, "array", preferenceActivity.PackageName));
            preference.SetEntryValues(authStartModeEntryValuesArray);

            return preference;
        }

        /// <summary>
        /// Builds a password field of the project's SmartEditTextPreference type with translated
        /// texts and the given default stored under key.
        /// </summary>
        public SmartEditTextPreference GenerateEditTextPreferenceForAuthenticationScreen(string title, string summary, string key, string defaultValue)
        {
            var preference = new SmartEditTextPreference(Activity)
            {
                Title = SmartUtil.Translate(title),
                DialogTitle = SmartUtil.Translate(title),
                Summary = SmartUtil.Translate(summary),
                Key = key,
            };

            preference.SetDefaultValue(defaultValue);
            // Limiting the edit box to one line keeps Enter from adding a line break to the stored
            // password.
            preference.EditText.SetMaxLines(1);
            preference.EditText.SetLines(1);
            preference.EditText.SetSingleLine();

            return preference;
        }

        /// <summary>
        /// Runs for every shared-preference change while the fragment is resumed; keys not listed
        /// here are ignored.
        /// </summary>
        public void OnSharedPreferenceChanged(ISharedPreferences sharedPreferences, string key)
        {
            switch (key)
            {
                // Fullscreen and orientation share one handler, which reapplies both screen
                // settings together.
                case "fullscreenEnabled":
                case "orientation":
                    preferenceActivity.ApplyScreenSettings();
                    break;
                case "hideNavigationEnabled":
                    // Navigation hiding is applied to the preference activity's own decor view;
                    // open nested dialogs are handled in OnPreferenceTreeClick.
                    preferenceActivity.ApplyHideNavigation(preferenceActivity.Window.DecorView);
                    break;
                case "language" when key.Equals("language"):
                case "userLanguage" when key.Equals("userLanguage"):
                    // Reads the new language under the key that changed, using "de-DE" when
                    // nothing is stored.
                    string language = preferenceActivity.GetPrefValue(key, "de-DE");
                    preferenceActivity.SetLanguage(language);
                    // Rebuilding the whole preference screen makes every title and summary pass
                    // through SmartUtil.Translate again in the new language.
                    PreferenceScreen = GeneratePreferenceScreen();
                    // The title depends on access level: the default value gives the generic
                    // settings title, Admin gives the admin title, and any other level gives the
                    // user title.
                    preferenceActivity.Title = preferenceActivity.AccessLevel == default(EPreferenceAccessLevel)
                        ? SmartUtil.Translate("lang:menuSettings")
                        : SmartUtil.Translate(preferenceActivity.AccessLevel == EPreferenceAccessLevel.Admin
                            ? "lang:menuSettingsAdmin"
                            : "lang:menuSettingsUser");
                    break;
            }
        }

        /// <summary>
        /// Registration here and removal in OnPause keep the listener active only between resume
        /// and pause, so changes made elsewhere while paused are not handled.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            PreferenceManager.GetDefaultSharedPreferences(Activity)
                .RegisterOnSharedPreferenceChangeListener(this);
        }

        public override void OnPause()
        {
            base.OnPause();
            PreferenceManager.GetDefaultSharedPreferences(Activity)
                .UnregisterOnSharedPreferenceChangeListener(this);
        }

        /// <summary>
        /// Turns each opened nested PreferenceScreen dialog into a full settings page; every path
        /// returns false, so the click counts as unhandled.
        /// </summary>
        public override bool OnPreferenceTreeClick(PreferenceScreen preferenceScreen,
            Preference preference)
        {
            base.OnPreferenceTreeClick(preferenceScreen, preference);

            // Plain preferences and screens whose dialog is not shown stop here, before any dialog
            // setup.
            if ((preference as PreferenceScreen)?.Dialog == null)
                return false;

            var dialog = ((PreferenceScreen)preference).Dialog;
            // A nested screen's dialog has its own window, so navigation hiding must be applied to
            // it separately.
            preferenceActivity.ApplyHideNavigation(dialog.Window.DecorView);

            var listView = dialog.FindViewById(Android.Resource.Id.List);
            // The list view sits one level deeper from Android N on, so the toolbar goes into the
            // list's grandparent there and into its parent on older versions.
            var toolbarParent = Build.VERSION.SdkInt < BuildVersionCodes.N
                ? (ViewGroup)listView.Parent
                : (ViewGroup)listView.Parent.Parent;

            var toolbar = preferenceActivity.SetToolbar(toolbarParent, true);
            // The toolbar's back arrow closes only this dialog, returning to the screen beneath
            // it.
            toolbar.NavigationClick += (sender, args) => { dialog.Dismiss(); };

            // Matching on the translated title means this depends on the same language as the
            // screen; when the webservice screen closes, all webservices are reset and their
            // settings applied again.
            if (preference.Title == SmartUtil.Translate("lang:prefWebservice"))
            {
                dialog.DismissEvent += (sender, args) =>
                {
                    SmartUtilWs.ResetAllWebservices();
                    SmartUtilWs.SetWebserviceSettings();
                };
            }

            // The fullscreen flag is set on the dialog window because the activity's fullscreen
            // setting does not carry over to it.
            if (preferenceActivity.GetPrefValue("fullscreenEnabled", false))
                dialog.Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);

            // Without an action bar the up button, background and home icon steps are skipped, but
            // the toolbar and its handlers set above remain.
            if (dialog.ActionBar == null)
                return false;

            dialog.ActionBar.SetDisplayHomeAsUpEnabled(true);

            // The main-menu background is applied to the dialog's content view, falling back to
            // the bundled menu background drawable.
            if (SmartPreferenceActivity.SetSameBackgroundImageAsMainMenu)
                preferenceActivity.SetBackgroundImage(dialog.FindViewById(Android.Resource.Id.Content), SmartUtil.ProjectConfig.MainMenuBackgroundImage, Resource.Drawable.seldanix_menu_background);

            var homeIcon = dialog.FindViewById(Android.Resource.Id.Home);
            if (homeIcon == null)
                return false;

            // The dismiss handler goes on the widest container found: the grandparent if it is a
            // LinearLayout above a FrameLayout, otherwise the FrameLayout, and the home icon
            // itself if its parent is not a FrameLayout.
            var parentLayout = homeIcon.Parent;
            if (parentLayout is FrameLayout)
            {
                var grandParentLayout = (ViewGroup)parentLayout.Parent;
                if (grandParentLayout is LinearLayout)
                    grandParentLayout.Click += (a, c) => { dialog.Dismiss(); };
                else
                    ((ViewGroup)parentLayout).Click += (a, c) => { dialog.Dismiss(); };
            }
            else
                homeIcon.Click += (a, c) => { dialog.Dismiss(); };

            return false;
        }

        /// <summary>
        /// Updates the storage display-mode list to the choices of the given capture mode.
        /// </summary>
        internal static void HandleChange_StorageDisplayMode(ListPreferenceMultiSelect preference, ECaptureMode captureMode)
        {
            GetNumScanningPreferenceValues(preference, captureMode);
        }

        /// <summary>
        /// Entries and values are built in parallel, so index i of the labels describes index i of
        /// the stored values.
        /// </summary>
        internal static void GetNumScanningPreferenceValues(
            ListPreferenceMultiSelect preference, ECaptureMode captureMode)
        {
            // Simple and OrderItemSplitting offer both pages, OrderItemPositions only the capture
            // page, and Disabled and None leave the list empty. Any capture mode not named in an
            // arm makes the switch expression throw SwitchExpressionException.
            var entryValues = captureMode switch
            {
                ECaptureMode.Simple => new List<string>() { "capturePage", "extraPage" },
                ECaptureMode.OrderItemSplitting => new List<string>() { "capturePage", "extraPage" },
                ECaptureMode.OrderItemPositions => new List<string>() { "capturePage" },
                ECaptureMode.Disabled => new List<string>(),
                ECaptureMode.None => new List<string>(),
            };

            // Labels are fixed literals, so they do not follow the language setting.
            var entries = captureMode switch
            {
                ECaptureMode.Simple => new List<string> { "Erfassungseite", "extra Seite" },
                ECaptureMode.OrderItemSplitting => new List<string> { "Erfassungseite", "extra Seite" },
                ECaptureMode.OrderItemPositions => new List<string> { "Erfassungseite" },
                ECaptureMode.Disabled => new List<string>(),
                ECaptureMode.None => new List<string>(),
            };

            // Entries are set before values; the preference already holding a selection not in the
            // new values keeps that stored value untouched.
            preference.SetEntries(entries.ToArray());
            preference.SetEntryValues(entryValues.ToArray());
        }
    }
}
