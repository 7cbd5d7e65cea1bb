/*
 * Builds and runs the login page. Create reads the "authLoginMode" preference and assembles three
 * action lists: login, client sync and store sync. It then creates the SControls for username,
 * password, a hidden password hash, client and store, registers them with an SControlManager,
 * binds them to the views of StartLoginLayout and wires the key, editor, scan and click handlers.
 * The login button and the first-resume webservice auto-login run action list 1, and Enter/Next on
 * a field calls PerformESMode, with the manager's EsModeActionListId also set to 1. List 1
 * validates, logs in and ends by calling GotoMainMenu, which saves or clears remembered
 * credentials, releases the shared CurrentScm and starts MainMenuActivity. In Token mode Create
 * stops before building anything, so OnResume and GotoMainMenu must work with the SControl and
 * view fields left null.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using System.Threading.Tasks;
using AndroidCommon.CustomControls;
using BaseMasterData.Shared.Util;
using AC = BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using System.Collections.Generic;
using Android.Widget;
using Environment = System.Environment;
using Path = System.IO.Path;
using BaseMasterData.Shared.Data;
using Android.Text;
using Android.Graphics;
using System.Linq;
using Java.Lang;
using Android.Views.InputMethods;
using AndroidCommon.Activities;
using BaseMasterData.Shared.Enums;
using Exception = System.Exception;

namespace AndroidCommon.Activities
{
    [Activity(Theme = "@style/CustomAppCompatMainMenuTheme", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.Locale | ConfigChanges.LayoutDirection | ConfigChanges.KeyboardHidden | ConfigChanges.UiMode)]
    public class DefaultLoginActivity : LoginActivity
    {
        /// <summary>
        /// Being public and static, any code can assign another activity type here before
        /// GotoMainMenu runs, and the change applies to every login page instance.
        /// </summary>
        public static System.Type MainMenuActivity = typeof(SmartMainMenuActivity);

        //// SControls

        /////////////////
        // SControl 1 : Username
        SControlIO scUsername;
        TextView loginNameLabel;
        SmartEditText loginNameText;

        /////////////////
        // SControl 2 : password
        SControlIO scPassword;
        /// <summary>
        /// Hidden SControl with id 4, read by the login action as PasswordHashSControlId; it only
        /// holds a value during the webservice auto-login in OnResume, which clears it again
        /// afterwards.
        /// </summary>
        SControlIO scPasswordHash;
        TextView loginPasswordLabel;
        SmartEditText loginPasswordText;

        /////////////////
        // SControl 3 : client
        SControlIO scClient;
        ImageButton loginClientSync;
        LinearLayout loginClientPanel;
        LinearLayout loginClientInnerPanel;
        /// <summary>
        /// Spinner bound to scClient; its Id and Tag are set to 3 in Create even when the client
        /// panel is hidden.
        /// </summary>
        SmartSpinner loginClientSpinner;

        /////////////////
        // SControl 6 : store
        SControlIO scStore;
        ImageButton loginStoreSync;
        LinearLayout loginStorePanel;
        TextView loginStoreLabel;
        SmartEditText loginStoreText;

        /////////////////
        // SControl 5 : login button
        TextView loginButtonLabel;
        ImageView loginButtonImageView;
        LinearLayout loginButton;
        /// <summary>
        /// SControl 5 is registered with the manager and supplies the page style for the button
        /// label and image; the click itself is wired on the loginButton layout.
        /// </summary>
        SButton scButton;

        /////////
        // Remember checkbox
        CheckBox rememberCheckBox;

        // Operation mode
        LoginMode authLoginMode;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Returns right after base.OnCreate without building the page, so every SControl and
            // view field stays null.
            if (SmartUtil.ProjectConfig == null)
            {
                // Wait for loading to finish
                return;
            }

            // Exceptions from Create are logged and not rethrown, so the activity stays open with
            // whatever was built before the failure.
            try
            {
                Create();
            }
            catch (Exception e)
            {
                LogUtil.WriteErrorToLog(e, "Fehler in Create im Login");
            }
        }

        protected override async void OnResume()
        {
            // Captured before base.OnResume runs, so the check below sees the value as it was when
            // this resume began.
            bool isStarting = IsStarting;
            // The shared current manager points back to this page on every resume, because
            // GotoMainMenu sets it to null when leaving.
            SmartUtil.CurrentScm = Scm;
            base.OnResume();

            if (!isStarting)
            {
                // Page was resumed, not loaded
                return;
            }

            // The last user id defaults to -1 when the preference is absent; GetAutoLoginUser
            // decides from it whether a user may be logged in automatically.
            int lastUserId = GetPrefValue("LastUserId", -1);
            CsUser autoLoginUser = SmartUtilAuth.GetAutoLoginUser(lastUserId);

            if (autoLoginUser != null)
            {
                // In Token mode Create built no SControls, so the user is set directly and the
                // main menu opens without animation; Finish removes this page from the back stack.
                if (authLoginMode == LoginMode.Token)
                {
                    SmartUtil.CurrentUser = autoLoginUser;
                    GotoMainMenu(false);
                    Finish();
                }
                else if (SmartUtil.ProjectConfig.UseWebserviceLogin)
                {
                    // The webservice auto-login copies the stored WsId, password and hash into
                    // controls 1, 2 and 4, then runs list 1 exactly as a button press would.
                    scUsername.CurrentInput = autoLoginUser.WsId;
                    scPassword.CurrentInput = autoLoginUser.Password;
                    // With an empty stored password, marking control 2 optional keeps ValidateAll
                    // in list 1 from rejecting the empty field.
                    if (string.IsNullOrEmpty(autoLoginUser.Password))
                    {
                        // Important
                        scPassword.IsOptional = true;
                    }
                    scPasswordHash.CurrentInput = autoLoginUser.PasswordHash2;
                    // Awaited, so the reset below runs only after the whole list ends; it turns
                    // optional off and clears the hash so that a later manual login needs a typed
                    // password and does not resend the hash.
                    await PerformMainActionList(1, "OnResumeAutoLogin", false);
                    scPassword.IsOptional = false;
                    scPasswordHash.CurrentInput = "";
                }
                else
                {
                    // The local auto-login opens the main menu with the slide animation but does
                    // not call Finish, so this page stays in the back stack.
                    SmartUtil.CurrentUser = autoLoginUser;
                    GotoMainMenu(true);
                }
            }
            else
            {
                // Token mode with no auto-login user still opens the main menu without setting any
                // user, and closes this page.
                if (authLoginMode == LoginMode.Token)
                {
                    GotoMainMenu(false);
                    Finish();
                }
            }
        }

        protected override void Create()
        {
            base.Create();

            // Determine, which login type is
            authLoginMode = (LoginMode)System.Enum.Parse(typeof(LoginMode), GetPrefValue<string>("authLoginMode", "Password"));
            // LoginMode.Token automatically logs in the user via the stored prefs
            if (authLoginMode == LoginMode.Token)
            {
                // Token mode leaves the manager, SControls and layout unbuilt. Enum.Parse throws
                // for a stored value that names no LoginMode member; OnCreate's catch logs it and
                // the page stays empty.
                return;
            }
            // Create SControls
            int sControl = 1;


            // The action finds its inputs by SControl id: 1 is the username, 2 the password, 3 the
            // client and 4 the hash. The counter below assigns 1, 2 and 3 to username, password
            // and client in that order, so reordering those initializers would break this mapping.
            AC.LoginUser loginUserAction = new AC.LoginUser()
            {
                UsernameSControlId = 1,
                PasswordSControlId = 2,
                ClientSControlId = 3,
                PasswordHashSControlId = 4,
                ConnectionMode = SmartUtil.ProjectConfig.WebserviceLoginConnectionMode
            };
            // Actions are added in this order: ValidateAll, LoginUser, the optional store
            // preference, the configured project list, the daily import and finally GotoMainMenu.
            // Navigation therefore comes after login and import.
            AC.SActionList onLoginActionList = new AC.SActionList()
            {
                Id = 1,
                ShowHourglass = true,
                PlayBadBeepOnFail = true,
            };
            onLoginActionList.Actions.Add(new AC.ValidateAll());
            onLoginActionList.Actions.Add(loginUserAction);
            if (SmartUtil.ProjectConfig.ShowStoreSelectionOnLoginPage)
            {
                // "{SControl.6}" refers to the store field, SControl 6; its value is saved under
                // the "Storage" preference once login has run.
                onLoginActionList.Actions.Add(new AC.SetPreferenceVariable { Key = "Storage", Value = "{SControl.6}" });
            }

            if (SmartUtil.ProjectConfig.LoggedInActionListId > 0)
            {
                onLoginActionList.Actions.Add(new AC.ExecuteActionList() { ActionListId = SmartUtil.ProjectConfig.LoggedInActionListId, UseProjectActionLists = true });
            }

            if (SmartUtil.ProjectConfig.DoImportOnLoginOnceADay && SmartUtil.ProjectConfig.DataImportActionListId > 0)
            {
                // Waits for DoImportOnLoginOnceADay through .Result and returns its bool as the
                // action's outcome, which is false when the import list fails.
                onLoginActionList.Actions.Add(new AC.ExecuteCustomCodeFunction()
                {
                    Function = () => DoImportOnLoginOnceADay().Result
                });
            }

            // Last action of the login list: it opens the main menu with the slide animation and
            // always reports success.
            onLoginActionList.Actions.Add(new AC.ExecuteCustomCodeFunction()
            {
                Function = () =>
                {
                    GotoMainMenu(true);
                    return true;
                }
            });

            // List 2 refreshes the local client table from the webservice, then reloads the combo
            // box of SControl 3 so the spinner shows the new clients.
            AC.SActionList onClientSelectionActionList = new AC.SActionList()
            {
                Id = 2,
                ShowHourglass = true,
                PlayBadBeepOnFail = true,
            };
            onClientSelectionActionList.Actions.Add(new AC.WS.WsUpdate.WsUpdateLocalClients());
            onClientSelectionActionList.Actions.Add(new AC.UpdateSControlComboBox() { SControlId = 3 });

            AC.SActionList onStoreSyncActionList = new AC.SActionList()
            {
                Id = 3,
                ShowHourglass = true,
                PlayBadBeepOnFail = true,
            };
            // A configured project action list takes precedence. Otherwise the REST webservice
            // uses the filter-based store update with a progress bar, and every other webservice
            // uses the plain store update.
            if (SmartUtil.ProjectConfig.LoginPageStoreSyncActionListId > 0)
            {
                onStoreSyncActionList.Actions.Add(new AC.ExecuteActionList()
                {
                    ActionListId = SmartUtil.ProjectConfig.LoginPageStoreSyncActionListId.Value,
                    UseProjectActionLists = true,
                });
            }
            else
            {
                switch (SmartUtil.ProjectConfig.Webservice)
                {
                    case EWebservice.REST:
                        onStoreSyncActionList.Actions.Add(new AC.WS.WsUpdate.WsUpdateLocalStoresByFilters { ShowProgressBar = true, UseAfterUpdateTime = true });
                        break;
                    default:
                        onStoreSyncActionList.Actions.Add(new AC.WS.WsUpdate.WsUpdateLocalStores());
                        break;
                }
            }

            // PageActionLists makes ids 1 to 3 resolvable by PerformMainActionList, and
            // EsModeActionListId 1 points the manager's ES mode at the login list.
            Scm = new SControlManager()
            {
                PageTitle = "lang:titleLogin",
                PageTable = EDataTable.CsUser,
                PageStyleId = SmartUtil.ProjectConfig.LoginPageStyleId,
                PageActionLists = new List<AC.SActionList>() { onLoginActionList, onClientSelectionActionList, onStoreSyncActionList },
                EsModeActionListId = 1,
                LoadDataSourcesWhenResumingPage = true,
            };

            // Only one starting list is set: when both sync options are on, client sync (2) wins
            // and store sync (3) is not run on page start.
            if (SmartUtil.ProjectConfig.ShowSyncClientOnLoginPage)
            {
                Scm.StartingPageActionListId = 2;
            }
            else if (SmartUtil.ProjectConfig.ShowSyncStoreOnLoginPage)
            {
                Scm.StartingPageActionListId = 3;
            }
            /////////////////
            // SControl 1 : Username
            scUsername = new CustomAlphanumeric
            {
                Id = sControl++,
                TabIndex = 3,
                Scm = Scm,
                Name = "lang:authMessageBoxUser",
                IsEditable = true,
                IsOptional = false,
                DataSource = DataSource.Clear,
                HasCameraScannerButton = SmartUtil.ProjectConfig.UsernameHasCameraScannerButtonOnLoginPage,
                LengthFrom = 1,
                LengthTo = 20,
                HideSoftKeyboardOnFocusIfScanningAllowed = false,
                SoftKeyboardInputType = SmartUtil.ProjectConfig.SoftKeyboardInputTypeForUsernameOnStartPage,
            };

            /////////////////
            // SControl 2 : Password
            scPassword = new CustomAlphanumeric
            {
                Id = sControl++,
                TabIndex = 4,
                Scm = Scm,
                Name = "lang:authMessageBoxPassword",
                IsEditable = true,
                IsOptional = false,
                IsPassword = true,
                DataSource = DataSource.Clear,
                HasCameraScannerButton = SmartUtil.ProjectConfig.PasswordHasCameraScannerButtonOnLoginPage,
                LengthFrom = 1,
                LengthTo = 20,
                HideSoftKeyboardOnFocusIfScanningAllowed = false,
                SoftKeyboardInputType = SmartUtil.ProjectConfig.SoftKeyboardInputTypeForPasswordOnStartPage,
            };
            // The fixed Id 4 matches PasswordHashSControlId; the control has no TabIndex and is
            // invisible, so it only carries a value set in code.
            scPasswordHash = new CustomAlphanumeric
            {
                Id = 4,
                Scm = Scm,
                IsVisible = false,
                IsOptional = true,
                DataSource = DataSource.Clear,
            };

            /////////////////
            // SControl 3 : Client
            scClient = new CustomAlphanumeric
            {
                Id = sControl++,
                TabIndex = 1,
                Scm = Scm,
                IsEditable = true,
                IsOptional = false,
                ControlType = ControlType.ComboBox,
                UseSelectionValuesMasterTable = true,
                SelectionValuesMasterTable = EDataTable.CsClient,
                SelectionValuesMasterTableFormat = "{Self.Name}",
                SelectionValuesMasterTableSelectedItemColumnName = "Name",
                SelectionValuesMasterTableOrderBy = "WsId",
                ControlSize = new SSize(0, 37, 1),
            };

            /////////////////
            // SControl 6 : Store
            scStore = new CustomAlphanumeric
            {
                Id = 6,
                TabIndex = 2,
                Scm = Scm,
                IsEditable = true,
                IsOptional = false,
                ControlType = ControlType.TextBox,
                HasCameraScannerButton = SmartUtil.ProjectConfig.StoreHasCameraScannerButtonOnLoginPage,
                UseAutoComplete = SmartUtil.ProjectConfig.ShowSyncStoreOnLoginPage,
                AutoCompleteDataTable = EDataTable.CsStore,
                AutoCompleteDisplayFormat = "{Self.StoreNo} {Self.Name}",
                AutoCompleteSelectedItemColumnName = "StoreNo",
                AutoCompleteOrderBy = "StoreNo",
            };

            /////////////////
            // SControl 5 : login button
            scButton = new SButton
            {
                Id = 5,
                TabIndex = 5,
                Scm = Scm,
            };

            // remember credentials ?
            if (SmartUtil.ProjectConfig.RememberLoginUsernameOnLoginPage)
            {
                // Remembering only the username takes precedence over the checkbox option, so in
                // that case the password is never loaded from preferences. GotoMainMenu writes
                // "lastLoginUsername".
                scUsername.DataSource = DataSource.Preference;
                scUsername.DataSourceColumnName = "lastLoginUsername";
            }
            else if (SmartUtil.ProjectConfig.ShowRememberLoginCredentialsOnLoginPage && GetPrefValue<bool>("rememberLoginCredentialsCheckBoxChecked"))
            {
                // Both fields are filled from preferences only when the checkbox was left checked;
                // the checkbox handler and GotoMainMenu keep these keys in step.
                scUsername.DataSource = DataSource.Preference;
                scUsername.DataSourceColumnName = "lastLoginUsername";

                scPassword.DataSource = DataSource.Preference;
                scPassword.DataSourceColumnName = "lastLoginPassword";
            }

            // UsernamePassword keeps both fields visible, and Token never reaches this point
            // because of the early return above.
            switch (authLoginMode)
            {
                case LoginMode.None:
                    // No login needed: the button goes on to the main menu without a user.
                    scUsername.IsVisible = false;
                    scPassword.IsVisible = false;
                    onLoginActionList.Actions.Remove(loginUserAction);
                    break;
                case LoginMode.Password:
                    scUsername.IsVisible = false;
                    break;
                case LoginMode.Username:
                    scPassword.IsVisible = false;
                    // Username mode points the login action's password id at the username control,
                    // so the username input is sent as the password too.
                    loginUserAction.PasswordSControlId = loginUserAction.UsernameSControlId;
                    break;
            }

            // Removing the handler before adding it leaves exactly one subscription on each
            // SControl.
            scUsername.PropertyChanged -= SControlPropertyChanged;
            scUsername.PropertyChanged += SControlPropertyChanged;

            scPassword.PropertyChanged -= SControlPropertyChanged;
            scPassword.PropertyChanged += SControlPropertyChanged;

            scClient.PropertyChanged -= SControlPropertyChanged;
            scClient.PropertyChanged += SControlPropertyChanged;

            scStore.PropertyChanged -= SControlPropertyChanged;
            scStore.PropertyChanged += SControlPropertyChanged;

            // Client and store are registered with the manager only when their option is on;
            // otherwise they stay out of it.
            Scm.AddSControl(scButton);
            Scm.AddSControl(scUsername);
            Scm.AddSControl(scPassword);
            Scm.AddSControl(scPasswordHash);
            if (SmartUtil.ProjectConfig.ShowClientSelectionOnLoginPage)
            {
                Scm.AddSControl(scClient);
            }
            if (SmartUtil.ProjectConfig.ShowStoreSelectionOnLoginPage)
            {
                Scm.AddSControl(scStore);
            }

            // Set before the views are bound, so the handlers wired below act on this page's
            // manager.
            SmartUtil.CurrentScm = Scm;

            SetContentView(Resource.Layout.StartLoginLayout);
            RootLayout = FindViewById<RelativeLayout>(Resource.Id.root_layout);
            RootRootLayout = FindViewById<FrameLayout>(Resource.Id.rootroot_layout);
            RootRootRootLayout = FindViewById<LinearLayout>(Resource.Id.rootrootroot_layout);
            ScanViewBox = FindViewById<LinearLayout>(Resource.Id.scanView);

            SetToolbar(RootRootRootLayout, true);
            SetBackgroundImage(RootLayout, SmartUtil.ProjectConfig.ProjectWideBackgroundImage, Resource.Drawable.seldanix_menu_background);
            // Username
            loginNameLabel = FindViewById<TextView>(Resource.Id.loginName_label);
            loginNameLabel.Text = SmartUtil.Translate("lang:authMessageBoxUser");
            loginNameText = FindViewById<SmartEditText>(Resource.Id.loginName_text);
            ApplyPageStyleToSControl(scUsername, true, false, loginNameLabel);
            ApplyPageStyleToSControl(scUsername, false, false, loginNameText);

            // Only modes that show the username wire its view. Id 1 and Tag "1;Control" tie the
            // view to SControl 1.
            if (authLoginMode == LoginMode.UsernamePassword || authLoginMode == LoginMode.Username)
            {
                loginNameText.Id = 1;
                loginNameText.Tag = "1;Control";
                loginNameText.Sc = scUsername;

                if (SmartUtilLicense.LicenseDevice.HasHardwareScanner)
                {
                    // With a hardware scanner, each text change is passed to BarcodeScanHandler
                    // along with the field and its SControl.
                    loginNameText.TextChanged += (sender, args) => BarcodeScanHandler(loginNameText, scUsername, args);
                }

                loginNameText.AfterTextChanged += (sender, args) => {
                    try
                    {
                        string scanBarcode = loginNameText.Text;
                        // Text that starts with "]" and ends with "[" is handed to ParseBarcode
                        // for this SControl; any other text is left as typed.
                        if (scanBarcode.StartsWith("]") && scanBarcode.EndsWith("["))
                        {
                            ParseBarcode(scUsername, loginNameText, scanBarcode);
                        }
                    }
                    catch
                    {
                        // 28/09/2018 - Always fails for some keyboard B been there
                        // UI elements can only be changed from the UI thread.
                    }
                };

                loginNameText.KeyPress += (sender, e) =>
                {
                    // Only the key-down of Enter starts ES mode; every other key, including
                    // Enter's key-up, is left unhandled so normal typing goes on.
                    if (e.KeyCode == Keycode.Enter && e.Event.Action == KeyEventActions.Down)
                    {
                        PerformESMode(scUsername);
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                };
                loginNameText.EditorAction += (sender, e) =>
                {
                    if (e.ActionId == ImeAction.Next || e.ActionId == ImeAction.Done)
                    {
                        // While the page is Blocked, the editor action returns without being
                        // marked handled.
                        if (Blocked)
                        {
                            return;
                        }
                        PerformESMode(scUsername);
                        e.Handled = true;
                    }
                };

                loginNameText.Sc = scUsername;
                loginNameText.Init();

                loginNameText.FocusChange -= ControlGotFocus;
                loginNameText.FocusChange += ControlGotFocus;

                ImageButton loginNameCameraScanButton = FindViewById<ImageButton>(Resource.Id.loginName_scan);
                // The camera button shows when it is configured and either hiding was not
                // requested or the device has no hardware scanner. For example, with hiding
                // requested on a device that has a scanner, the button is Gone.
                loginNameCameraScanButton.Visibility = SmartUtil.ProjectConfig.UsernameHasCameraScannerButtonOnLoginPage && (!SmartUtil.ProjectConfig.HideCameraButtonIfDeviceHasHardwareScanner || !SmartUtilLicense.LicenseDevice.HasHardwareScanner) ? ViewStates.Visible : ViewStates.Gone;
                loginNameCameraScanButton.Click += async (sender, args) => {
                    // Double taps are ignored; after a successful camera scan the username control
                    // is selected.
                    if (SmartUtil.DoubleClicked(loginNameCameraScanButton)) { return; }
                    bool success = await OpenCameraScanEngine(scUsername);
                    if (success)
                        SelectSControl(scUsername);
                };
            }
            else
            {
                // In Password and None modes the username label and field are removed from the
                // layout.
                loginNameLabel.Visibility = ViewStates.Gone;
                loginNameText.Visibility = ViewStates.Gone;
            }
            // Password
            loginPasswordLabel = FindViewById<TextView>(Resource.Id.loginPassword_label);
            loginPasswordLabel.Text = SmartUtil.Translate("lang:authMessageBoxPassword");
            loginPasswordText = FindViewById<SmartEditText>(Resource.Id.loginPassword_text);

            // The password view is wired only in modes that ask for a password; Id 2 and Tag
            // "2;Control" tie it to SControl 2.
            if (authLoginMode == LoginMode.UsernamePassword || authLoginMode == LoginMode.Password)
            {
                loginPasswordText.Id = 2;
                loginPasswordText.Tag = "2;Control";
                ApplyPageStyleToSControl(scPassword, true, false, loginPasswordLabel);
                ApplyPageStyleToSControl(scPassword, false, false, loginPasswordText);

                if (SmartUtilLicense.LicenseDevice.HasHardwareScanner)
                {
                    loginPasswordText.TextChanged += (sender, args) => BarcodeScanHandler(loginPasswordText, scPassword, args);
                }

                loginPasswordText.AfterTextChanged += (sender, args) => {
                    try
                    {
                        string scanBarcode = loginPasswordText.Text;
                        if (scanBarcode.StartsWith("]") && scanBarcode.EndsWith("["))
                        {
                            ParseBarcode(scPassword, loginPasswordText, scanBarcode);
                        }
                    }
                    catch
                    {
                        // 28/09/2018 - Always fails for some keyboard B been there
                        // UI elements can only be changed from the UI thread.
                    }
                };

                loginPasswordText.KeyPress += (sender, e) =>
                {
                    if (e.KeyCode == Keycode.Enter && e.Event.Action == KeyEventActions.Down)
                    {
                        PerformESMode(scPassword);
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                };
                loginPasswordText.EditorAction += (sender, e) =>
                {
                    if (e.ActionId == ImeAction.Next || e.ActionId == ImeAction.Done)
                    {
                        if (Blocked)
                        {
                            return;
                        }

                        PerformESMode(scPassword);
                        e.Handled = true;
                    }
                };

                loginPasswordText.Sc = scPassword;
                loginPasswordText.Init();

                // The custom transformation method is set after Init and masks the typed
                // characters.
                loginPasswordText.TransformationMethod = new AndroidCommon.CustomControls.SPasswordTransformationMethod();
                loginPasswordText.FocusChange -= ControlGotFocus;
                loginPasswordText.FocusChange += ControlGotFocus;

                ImageButton loginPasswordCameraScanButton = FindViewById<ImageButton>(Resource.Id.loginPassword_scan);
                loginPasswordCameraScanButton.Visibility = SmartUtil.ProjectConfig.PasswordHasCameraScannerButtonOnLoginPage && (!SmartUtil.ProjectConfig.HideCameraButtonIfDeviceHasHardwareScanner || !SmartUtilLicense.LicenseDevice.HasHardwareScanner) ? ViewStates.Visible : ViewStates.Gone;
                loginPasswordCameraScanButton.Click += async (sender, args) => {
                    if (SmartUtil.DoubleClicked(loginPasswordCameraScanButton)) { return; }
                    bool success = await OpenCameraScanEngine(scPassword);
                    if (success)
                        SelectSControl(scPassword);
                };
            }
            else
            {
                loginPasswordLabel.Visibility = ViewStates.Gone;
                loginPasswordText.Visibility = ViewStates.Gone;
            }

            // Button
            loginButton = FindViewById<LinearLayout>(Resource.Id.login_button);
            // API level 21 and above get the ripple background; older devices use the selector
            // drawable.
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                loginButton.SetBackgroundResource(Resource.Drawable.button_ripple_effect);
            }
            else
            {
                loginButton.SetBackgroundResource(Resource.Drawable.button_selector);
            }

            // Ignores double taps and taps while Blocked, otherwise runs login list 1.
            loginButton.Click += async (a, b) => {
                if (SmartUtil.DoubleClicked(loginButton) || Blocked)
                {
                    return;
                }
                await PerformMainActionList(1, "ButtonClickLoginButton", false);
            };
            loginButtonLabel = FindViewById<TextView>(Resource.Id.loginButton_label);
            loginButtonLabel.Text = SmartUtil.Translate("lang:buttonLogIn");
            loginButtonImageView = FindViewById<ImageView>(Resource.Id.loginButton_imageview);
            ApplyPageStyleToSControl(scButton, true, true, loginButtonLabel);
            ApplyPageStyleToSControl(scButton, false, true, loginButtonImageView);

            // Client Spinner
            loginClientPanel = FindViewById<LinearLayout>(Resource.Id.loginClient_panel);
            loginClientInnerPanel = FindViewById<LinearLayout>(Resource.Id.loginClient_innerPanel);
            loginClientSpinner = FindViewById<SmartSpinner>(Resource.Id.loginClient_spinner);

            loginClientSpinner.Id = 3;
            loginClientSpinner.Tag = "3;Control";

            loginClientSync = FindViewById<ImageButton>(Resource.Id.loginClient_sync);
            if (SmartUtil.ProjectConfig.ShowClientSelectionOnLoginPage)
            {
                FindViewById<TextView>(Resource.Id.loginClient_label).Text = SmartUtil.Translate("lang:menuInfoClient");
                loginClientPanel.Visibility = ViewStates.Visible;
                scClient.IsVisible = true;
                // The layout parameters come from scClient's ControlSize width, height and weight.
                loginClientSpinner.LayoutParameters = new LinearLayout.LayoutParams(scClient.ControlSize.WidthDip, scClient.ControlSize.HeightDip, scClient.ControlSize.Weight);
                loginClientSpinner.ResetValidation();
                loginClientSpinner.InitSpinnerAdapter(this, scClient);

                if (SmartUtil.ProjectConfig.ShowSyncClientOnLoginPage)
                {
                    // When no user is set yet, SmartUtilAuth.AutoLoginUserForTesting becomes the
                    // current user; this happens in Create whenever the client sync button is
                    // shown.
                    if (SmartUtil.CurrentUser == null)
                    {
                        SmartUtil.CurrentUser = SmartUtilAuth.AutoLoginUserForTesting;
                    }
                    loginClientSync.Visibility = ViewStates.Visible;
                    loginClientSync.Click += async (a, b) => {
                        if (SmartUtil.DoubleClicked(loginClientSync) || Blocked)
                        {
                            return;
                        }

                        await PerformMainActionList(2, "", false);
                    };
                }
                else
                {
                    loginClientSync.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                loginClientPanel.Visibility = ViewStates.Gone;
                scClient.IsVisible = false;
            }

            // Store
            loginStorePanel = FindViewById<LinearLayout>(Resource.Id.loginStore_panel);
            loginStoreText = FindViewById<SmartEditText>(Resource.Id.loginStore_text);
            // The store view's Id, Tag and SControl link are set even when the store panel stays
            // hidden.
            loginStoreText.Id = 6;
            loginStoreText.Tag = "6;Control";
            loginStoreText.Sc = scStore;
            loginStoreSync = FindViewById<ImageButton>(Resource.Id.loginStore_sync);
            loginStoreLabel = FindViewById<TextView>(Resource.Id.loginStore_label);
            if (SmartUtil.ProjectConfig.ShowStoreSelectionOnLoginPage)
            {
                loginStorePanel.Visibility = ViewStates.Visible;
                scStore.IsVisible = true;
                loginStoreText.Init();

                // UseAutoComplete comes from ShowSyncStoreOnLoginPage, so store suggestions appear
                // only when the store sync button is offered.
                if (scStore.UseAutoComplete)
                {
                    InitAutoComplete(scStore, loginStoreText);

                }


                ApplyPageStyleToSControl(scStore, true, false, loginStoreLabel);
                ApplyPageStyleToSControl(scStore, false, false, loginStoreText);

                loginStoreText.KeyPress += (sender, e) =>
                {
                    if (e.KeyCode == Keycode.Enter && e.Event.Action == KeyEventActions.Down)
                    {
                        PerformESMode(scStore);
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                };
                loginStoreText.EditorAction += (sender, e) =>
                {
                    if (e.ActionId == ImeAction.Next || e.ActionId == ImeAction.Done)
                    {
                        if (Blocked)
                        {
                            return;
                        }
                        PerformESMode(scStore);
                        e.Handled = true;
                    }
                };

                // Same fallback user assignment as for client sync when no user is set yet.
                if (SmartUtil.ProjectConfig.ShowSyncStoreOnLoginPage)
                {
                    if (SmartUtil.CurrentUser == null)
                    {
                        SmartUtil.CurrentUser = SmartUtilAuth.AutoLoginUserForTesting;
                    }
                    loginStoreSync.Visibility = ViewStates.Visible;
                    loginStoreSync.Click += async (a, b) => {
                        if (SmartUtil.DoubleClicked(loginStoreSync) || Blocked)
                        {
                            return;
                        }
                        await PerformMainActionList(3, "", false);
                    };
                }
                else
                {
                    loginStoreSync.Visibility = ViewStates.Gone;
                }

                loginStoreText.FocusChange -= ControlGotFocus;
                loginStoreText.FocusChange += ControlGotFocus;

                //////////////
                // Button für Camera-Scan bei Storeeingabe
                ImageButton loginStoreCameraScanButton = FindViewById<ImageButton>(Resource.Id.loginStore_scan);
                // Uses the same visibility rule as the username and password camera buttons,
                // driven by the store option.
                loginStoreCameraScanButton.Visibility = SmartUtil.ProjectConfig.StoreHasCameraScannerButtonOnLoginPage && (!SmartUtil.ProjectConfig.HideCameraButtonIfDeviceHasHardwareScanner || !SmartUtilLicense.LicenseDevice.HasHardwareScanner) ? ViewStates.Visible : ViewStates.Gone;
                loginStoreCameraScanButton.Click += async (sender, args) => {
                    if (SmartUtil.DoubleClicked(loginStoreCameraScanButton)) { return; }
                    bool success = await OpenCameraScanEngine(scStore);
                    if(success)
                        SelectSControl(scStore);
                };
            }
            else
            {
                loginStorePanel.Visibility = ViewStates.Gone;
                scStore.IsVisible = false;
            }

            if (SmartUtil.ProjectConfig.ShowRememberLoginCredentialsOnLoginPage)
            {
                rememberCheckBox = FindViewById<CheckBox>(Resource.Id.rememberLogin_checkBox);
                rememberCheckBox.Visibility = ViewStates.Visible;
                rememberCheckBox.Checked = GetPrefValue<bool>("rememberLoginCredentialsCheckBoxChecked");
                // Any toggle saves the new state and clears the remembered username and password;
                // only GotoMainMenu writes them again.
                rememberCheckBox.CheckedChange += (sender, args) =>
                {
                    SetPrefValue("rememberLoginCredentialsCheckBoxChecked", args.IsChecked);
                    SetPrefValue("lastLoginUsername", "");
                    SetPrefValue("lastLoginPassword", "");
                };
            }

            // A failure while disabling the software keyboard is only logged and does not stop the
            // page.
            try
            {
                if (SmartUtil.ProjectConfig.DeviceHasHardwareKeyboard)
                {
                    DisableSoftwareKeyboard();
                }
            }
            catch (Exception e)
            {
                LogUtil.WriteErrorToLog(e, "Fehler bei DisableSoftwareKeyboard im Login");
            }
        }

        /// <summary>
        /// Runs the data import list at most once per calendar day and returns whether login may go
        /// on.
        /// </summary>
        async Task<bool> DoImportOnLoginOnceADay()
        {
            const string prefLastLoginDataImportTime = "LastLoginDataImportTime";
            DateTime lastLoginDataImportTime = GetDateTimePref(prefLastLoginDataImportTime);
            // Compares dates only. For example, if the last import was at 08:00 today and it is
            // now 17:00, both dates are equal and the import is skipped with true.
            if (DateTime.Now.Date <= lastLoginDataImportTime.Date)
            {
                return true;
            }

            AC.SActionList actionList = SmartUtil.ProjectConfig.ProjectActionLists.Find(x => x.Id == SmartUtil.ProjectConfig.DataImportActionListId);
            // This changes the shared project action list object, so its good beep stays off for
            // later runs too.
            actionList.PlayGoodBeepOnSuccess = false;
            bool result = await actionList.Perform(true, false);
            // On failure neither time preference is updated, so the next login tries the import
            // again.
            if (!result)
                return false;

            SetPrefValue("LastLoginDataImportTime", DateTime.Now);
            SetPrefValue("LastDataImportTime", DateTime.Now);
            return true;
        }

        /// <summary>
        /// Called at the end of list 1 and from OnResume; in Token mode scUsername, scPassword and
        /// rememberCheckBox are all null here.
        /// </summary>
        void GotoMainMenu(bool showSlideAnimations)
        {
            CloseCameraScanEngine();
            if (SmartUtil.ProjectConfig.RememberLoginUsernameOnLoginPage)
            {
                // The null check covers Token mode, where no username control exists.
                if (scUsername != null)
                {
                    SetPrefValue("lastLoginUsername", scUsername.CurrentInput);
                }
            }
            else
            {
                // rememberCheckBox is null when the option is off, which sends this branch to
                // clearing both saved values.
                if (rememberCheckBox != null && rememberCheckBox.Checked)
                {
                    SetPrefValue("lastLoginUsername", scUsername.CurrentInput);
                    SetPrefValue("lastLoginPassword", scPassword.CurrentInput);
                }
                else
                {
                    SetPrefValue("lastLoginUsername", "");
                    SetPrefValue("lastLoginPassword", "");
                }
            }

            // The shared manager is released before the menu starts; OnResume sets it again if the
            // user comes back to this page.
            SmartUtil.CurrentScm = null;
            HideWaitingCursor();
            StartActivity(MainMenuActivity);
            LogUtil.WriteInfoToLog("Enter MainMenuActivity");
            if (showSlideAnimations)
            {
                // The slide animation applies to the StartActivity transition just above.
                this.OverridePendingTransition(Resource.Animation.anim_slide_in_left, Resource.Animation.anim_slide_out_left);
            }
        }
    }
}
