/*
 * Runs the login screen's action bar, its options menu and the back key. OnCreateOptionsMenu adds
 * numbered entries according to the project's main menu options. OnOptionsItemSelected switches on
 * those same numbers, and most entries open another activity from a new thread, some only after a
 * grant check. OnBackPressed checks the exit grant, may ask for confirmation, then minimizes or
 * exits the app. DefaultLoginActivity subclasses get the header and skip the base Create.
 */
using System;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.Util;
using Xamarin.Essentials;

namespace AndroidCommon.Activities
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, Theme = "@style/CustomAppCompatMainMenuTheme")]
    public class LoginActivity : SmartActivity
    {
        /// <summary>
        /// Static reference that every OnCreate overwrites, so it points to the most recently
        /// created login activity.
        /// </summary>
        public static LoginActivity Instance;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Instance = this;

            // Only the DefaultLoginActivity subtype sets the header bar here.
            if (this is DefaultLoginActivity)
            {
                SetActionBarWithSeldanixHeader();
            }
        }

        /// <summary>
        /// For DefaultLoginActivity the base Create is skipped and only the options menu is
        /// rebuilt.
        /// </summary>
        protected override void Create()
        {
            if (this is DefaultLoginActivity)
            {
                InvalidateOptionsMenu();
                return;
            }

            base.Create();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.pageMenuActions, menu);

            ActionBarKeyboard = menu.FindItem(Resource.Id.menu_keyboard);
            ActionBarKeyboard.SetIcon(Resource.Drawable.ic_action_keyboard);
            // The icon shows only when the device has a hardware keyboard and the project enables
            // the icon.
            ActionBarKeyboard.SetVisible(SmartUtil.ProjectConfig.DeviceHasHardwareKeyboard && SmartUtil.ProjectConfig.ShowKeyboardIconInActionBar);
            if (SmartUtil.ProjectConfig.DeviceHasHardwareKeyboard)
            {
                // Passes whether the software keyboard is enabled; OnOptionsItemSelected passes
                // the opposite value.
                SetActionBarKeyboardIcon(IsSoftwareKeyboardDisabled == false);
            }

            ActionBarPopupMenu = menu.FindItem(Resource.Id.menu_popupmenu);
            ActionBarPopupMenu.SetVisible(false);

            // Each menu option flag decides whether its entry is added.
            SmartMainMenuOptions menuOptions = SmartUtil.ProjectConfig.MainMenuOptions;

            ActionBarTeamViewer = menu.FindItem(Resource.Id.menu_teamviewer);
            ActionBarTeamViewer.SetVisible(menuOptions.MenuTeamviewerVisible);

            ActionBarConnectionStatus = menu.FindItem(Resource.Id.menu_connectionstatuscircle);
            ActionBarConnectionStatus.SetVisible(false);

            ActionBarBluetooth = menu.FindItem(Resource.Id.menu_bluetooth);
            // The icon is active only when the Bluetooth service exists and GetState returns 3.
            // The item is disabled, so it only shows status.
            ActionBarBluetooth.SetIcon(BtClassicService != null && BtClassicService.GetState() == 3 ? Resource.Drawable.bluetooth_active : Resource.Drawable.bluetooth_inactive);
            ActionBarBluetooth.SetVisible(menuOptions.MenuBluetoothConnectedVisible);
            ActionBarBluetooth.SetEnabled(false);

            // The item ids added here (1 to 13, with 8 unused) are the ones OnOptionsItemSelected
            // switches on, so they must change together.
            if (menuOptions.MenuInfoVisible)
            {
                menu.Add(0, 1, 0, SmartUtil.Translate("lang:menuInfo"));
            }

            if (menuOptions.MenuLicenseVisible)
            {
                menu.Add(0, 2, 0, SmartUtil.Translate("lang:menuLicense"));
            }


            // When the full settings entry is shown, the separate admin and user entries are left
            // out.
            if (menuOptions.MenuSettingsVisible)
            {
                menu.Add(0, 3, 0, SmartUtil.Translate("lang:menuSettings"));
            }
            else
            {
                if (menuOptions.MenuSettingsAdminLevelVisible)
                {
                    menu.Add(0, 4, 0, SmartUtil.Translate("lang:menuSettingsAdmin"));
                }

                if (menuOptions.MenuSettingsUserLevelVisible)
                {
                    menu.Add(0, 5, 0, SmartUtil.Translate("lang:menuSettingsUser"));
                }
            }

            if (menuOptions.MenuBluetoothVisible)
            {
                menu.Add(0, 6, 0, SmartUtil.Translate("lang:menuBluetooth"));
            }

            if (menuOptions.MenuUserManagementVisible)
            {
                menu.Add(0, 7, 0, SmartUtil.Translate("lang:menuUserManagement"));
            }

            if (menuOptions.MenuUpdateVisible)
            {
                menu.Add(0, 9, 0, SmartUtil.Translate("lang:menuUpdate"));
            }

            // An unset backend preference falls back to an empty string, which the check below
            // treats like SeldanixCloud.
            string backend = this.GetPrefValue("backend", "");

            if (menuOptions.MenuSendBugReportsVisible)
            {
                // Bug reports are offered only when no backend preference is stored or it equals
                // the SeldanixCloud backend name.
                if (backend == "" || backend == EBackend.SeldanixCloud.ToString())
                {
                    menu.Add(0, 10, 0, SmartUtil.Translate("lang:menuSendLogs"));
                }
            }

            if (menuOptions.MenuSecureDataVisible)
            {
                menu.Add(0, 13, 0, SmartUtil.Translate("lang:menuSecureData"));
            }

            // Imprint and data protection entries are added regardless of the menu options.
            menu.Add(0, 11, 0, SmartUtil.Translate("lang:menuImprint"));

            menu.Add(0, 12, 0, SmartUtil.Translate("lang:menuDataProtection"));

            return true;
        }

        /// <summary>
        /// Cases that end in break fall through to the base handler, while the settings cases
        /// return true directly.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.menu_keyboard)
            {
                // Hardware keyboard toggle; returns before the numbered items are checked.
                SetActionBarKeyboardIcon(IsSoftwareKeyboardDisabled);
                return true;
            }

            Thread thread;

            switch (item.ItemId)
            {
                case 2: // License
                {
                    // StartActivity is called from a new thread, not from the UI thread.
                    thread = new Thread(() =>
                    {
                        // Clears the shared current page model before the license page is started.
                        SmartUtil.CurrentScm = null;
                        StartActivity(typeof(LicenseActivity_Page1));
                        LogUtil.WriteInfoToLog("Enter LicenseActivity_Page1");
                    });

                    thread.Start();
                    break;
                }
                case 3: // Preferences
                case 7: // UserManagement
                {
                    thread = new Thread(async () =>
                    {
                        // Both entries require the preferences grant; a denial returns without
                        // opening anything.
                        bool result = await SmartUtil.IsGranted("authPrefsMode", "authPrefsPassword", true, false, true);

                        if (!result)
                        {
                            return;
                        }

                        switch (item.ItemId)
                        {
                            case 3: // Preferences
                            {
                                Intent intent = new Intent(this, typeof(SmartPreferenceActivity));
                                intent.PutExtra("ShowSlideAnimation", true);
                                StartActivity(intent);
                                LogUtil.WriteInfoToLog("Enter Preferences");
                                break;
                            }
                        }
                    });

                    thread.Start();
                    return true;
                }
                case 4: // Preferences-Admin
                {
                    thread = new Thread(async () =>
                    {
                        bool result = await SmartUtil.IsGranted("authPrefsMode", "authPrefsPassword", true, false, true);

                        if (!result)
                        {
                            return;
                        }

                        switch (item.ItemId)
                        {
                            case 4: // Preferences-Admin
                            {
                                Intent intent = new Intent(this, typeof(SmartPreferenceActivity));
                                intent.PutExtra("ShowSlideAnimation", true);
                                // The AccessLevel extra is "Admin" here and "User" for entry 5.
                                intent.PutExtra("AccessLevel", "Admin");
                                StartActivity(intent);
                                break;
                            }
                        }
                    });

                    thread.Start();
                    return true;
                }
                case 5: // Preferences-User
                {
                    // Entry 5 opens user-level settings without a grant check.
                    thread = new Thread(() =>
                    {
                        switch (item.ItemId)
                        {
                            case 5: // Preferences-User
                            {
                                Intent intent = new Intent(this, typeof(SmartPreferenceActivity));
                                intent.PutExtra("ShowSlideAnimation", true);
                                intent.PutExtra("AccessLevel", "User");
                                StartActivity(intent);
                                break;
                            }
                        }
                    });

                    thread.Start();
                    return true;
                }
                case 1: // Info
                    ShowMainMenuAppInfoDialog();
                    return true;
                case 9: // Update
                    // The update runs through a Handler post with a 1 millisecond delay instead of
                    // directly in this handler.
                    new Handler().PostDelayed(UpdateApp, 1);
                    return true;
                case 8: // TeamViewer
                    new Handler().PostDelayed(OpenTeamViewerApp, 1);
                    return true;
                case 6: // Bluetooth
                {
                    Thread thread2 = new Thread(async () =>
                    {
                        // The waiting cursor is hidden after the try and catch, so it is hidden
                        // both on success and after an error.
                        ShowWaitingCursor();

                        try
                        {
                            bool selected = await ShowBluetoothActivity(SmartUtil.Translate("lang:bluetoothTitleSelectDevice"));

                            if (selected)
                            {
                                PlayBeep(EBeep.GoodBeep);
                                ShowToast(SmartUtil.Translate("lang:infoConnectionEstablished"), EToastLength.Long);
                                // The icon is changed through RunOnUiThread because this code runs
                                // on the new thread.
                                RunOnUiThread(() =>
                                {
                                    ActionBarBluetooth.SetIcon(Resource.Drawable.bluetooth_active);
                                });
                            }
                            else
                            {
                                RunOnUiThread(() =>
                                {
                                    ActionBarBluetooth.SetIcon(Resource.Drawable.bluetooth_inactive);
                                });
                            }
                        }
                        catch (Exception e)
                        {
                            await ShowError(e);
                        }

                        HideWaitingCursor();
                    });
                    thread2.Start();
                    break;
                }
                case 10: // BugReports
                {
                    thread = new Thread(() =>
                    {
                        StartActivity(typeof(BugReportActivity));
                        LogUtil.WriteInfoToLog("Enter BugReportActivity");
                    });

                    thread.Start();
                    break;
                }
                case 13: // SecureData
                {
                    thread = new Thread(() =>
                    {
                        StartActivity(typeof(SecureDataActivity));
                        LogUtil.WriteInfoToLog("Enter SecureDataActivity");
                    });

                    thread.Start();
                    break;
                }
                case 11: // Imprint
                {
                    thread = new Thread(() =>
                    {

                        // Imprint and data protection open only when there is internet access;
                        // otherwise a toast shows the error key.
                        if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                        {
                            StartActivity(typeof(ImprintActivity));
                            LogUtil.WriteInfoToLog("Enter ImprintActivity");
                        }
                        else
                        {
                            ShowToast("lang:errorUnableToConnect", EToastLength.Long);
                        }
                    });

                    thread.Start();
                    break;
                }
                case 12: // Datenschutz
                {
                    thread = new Thread(() =>
                    {
                        if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                        {
                            StartActivity(typeof(DataProtectionActivity));
                            LogUtil.WriteInfoToLog("Enter DataProtectionActivity");

                        }
                        else
                        {
                            ShowToast("lang:errorUnableToConnect", EToastLength.Long);
                        }
                    });

                    thread.Start();
                    break;
                }
            }

            // Reached by the cases that break and by any id that no case matches.
            return base.OnOptionsItemSelected(item);
        }

        public override async void OnBackPressed()
        {
            // A refused exit grant ignores the back press.
            bool result = await SmartUtil.IsGranted("authExitMode", "authExitPassword", true, false, true);

            if (!result)
            {
                return;
            }

            if (SmartUtil.ProjectConfig.AskUserBeforeExitApp)
            {
                EMessageBoxResult answer = await ShowWarningQuestionDialog("lang:questionReallyQuit", "lang:warning", EBeep.BadBeep);

                if (answer == EMessageBoxResult.No)
                {
                    return;
                }
            }

            // Minimizing keeps the task in the background; otherwise ExitApp ends the app.
            if (SmartUtil.ProjectConfig.MinimizeAppOnExit)
            {
                MoveTaskToBack(true);
            }
            else
            {
                ExitApp();
            }
        }
    }
}
