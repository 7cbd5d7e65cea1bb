/*
 * Base activity for pages described by an SControlManager (Scm): it sets up the window, builds
 * views from that manager and runs the page's action lists at points in the Android lifecycle.
 * OnCreate sets the input and screen modes, adopts the shared CurrentScm if this instance has no
 * manager, calls Create and pushes the activity onto ActivitiesStack. OnResume reapplies settings
 * taken from preferences and then awaits Resume. Resume's starting branch loads preferences and
 * data sources and runs action lists around FillData, while its resuming branch reloads less.
 * Statics such as CurrentSmartForm, CurrentScm, the Bluetooth service and LoadCurrentProduct are
 * shared by all instances.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Hardware;
using Android.Media;
using Android.Nfc;
using Android.Nfc.Tech;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;

using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice;

using AlertDialog = AndroidX.AppCompat.App.AlertDialog;

using AndroidCommon.Activities;
using AndroidCommon.Bluetooth;
using AndroidCommon.CameraScan;
using AndroidCommon.CustomControls;
using AndroidCommon.Receivers;
using AndroidCommon.Threads;

using Seldanix.Decoding.Scanner;

using DE.Seldanix.Cameralibrary.Data;

using Newtonsoft.Json;

using Color = Android.Graphics.Color;
using Environment = Android.OS.Environment;
using Exception = System.Exception;
using File = System.IO.File;
using Path = System.IO.Path;
using Process = Android.OS.Process;
using ThreadState = System.Threading.ThreadState;
using Timer = System.Timers.Timer;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

using static BaseMasterData.Shared.Util.SmartUtil;

namespace AndroidCommon
{
#pragma warning disable 618

    [Activity(ConfigurationChanges = ConfigChanges.Mcc | ConfigChanges.Mnc | ConfigChanges.Locale | ConfigChanges.Touchscreen | ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden | ConfigChanges.Navigation | ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.UiMode | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize | ConfigChanges.Density | ConfigChanges.LayoutDirection | ConfigChanges.FontScale)]
    public partial class SmartActivity : AndroidX.AppCompat.App.AppCompatActivity, ISmartForm, IDialogInterfaceOnDismissListener
    {
        #region Fields

        /// <summary>
        /// OnResume sets this only when the resume belongs neither to starting nor to resuming a
        /// page, and clears it in the finally block once Resume ends, so it can be true only while
        /// Resume runs for such a resume.
        /// </summary>
        public bool IsAppMaximizing;
        /// <summary>
        /// Cleared at the start of each normal OnResume; Resume rechecks it after every awaited
        /// action list and returns false once it is set.
        /// </summary>
        public bool AbortResume = false;
        /// <summary>
        /// Holds the fullscreen value last applied; OnResume compares it with the
        /// "fullscreenEnabled" preference, default true, to decide whether screen settings must be
        /// applied again.
        /// </summary>
        protected bool FullscreenEnabled;
        /// <summary>
        /// Last applied orientation value; OnResume compares it with the "orientation" preference,
        /// whose default is "Auto".
        /// </summary>
        public string CurrentScreenOrientation;
        protected AndroidBug5497Workaround androidBug5497Workaround;
        /// <summary>
        /// When set, the next OnResume rebuilds the page with Create, awaits Resume, calls
        /// LanguageChanged and returns, skipping receivers, volume, language and warning setup.
        /// </summary>
        public bool RecreateNextTime = false;
        private string languageCode;
        public GeneralReceiver GeneralReceiver;
        public DataWedgeReceiver DataWedgeReceiver;
        private static MediaPlayer mp;

        /// <summary>
        /// Read by CrashOccurred at the start of OnCreate, Create and OnResume; while it is false
        /// each of them restarts the app and returns instead of running.
        /// </summary>
        public static bool AppStartedCorrectly = false;
        public static bool IsSoftwareKeyboardDisabled;
        public static Toast Toast;
        public static DateTime LastUserInteraction;

        /// <summary>
        /// Item ids for the main options menu; the thirteen constants run from 1 to 13 and no two
        /// share a value.
        /// </summary>
        public const int MainMenuInfoItemId = 1;
        public const int MainMenuLicenseItemId = 2;
        public const int MainMenuSettingsItemId = 3;
        public const int MainMenuSettingsAdminItemId = 4;
        public const int MainMenuSettingsUserItemId = 5;
        public const int MainMenuBluetoothItemId = 6;
        public const int MainMenuUserManagementItemId = 7;
        public const int MainMenuTeamviewerItemId = 8;
        public const int MainMenuUpdateItemId = 9;
        public const int MainMenuSendBugReportItemId = 10;
        public const int MainMenuImprintItemId = 11;
        public const int MainMenuDataProtectionItemId = 12;
        public const int MainMenuSecureDataItemId = 13;

        protected IMenuItem ActionBarKeyboard;
        protected IMenuItem ActionBarTeamViewer;
        public IMenuItem ActionBarBluetooth;
        public IMenuItem ActionBarConnectionStatus;
        protected IMenuItem ActionBarPopupMenu;
        public IMenuItem ActionBarSelectLanguage;

        protected long LastEnterTime;

        public RelativeLayout RootRootRootRootLayout;
        public LinearLayout RootRootRootLayout;
        public FrameLayout RootRootLayout;
        public ViewGroup RootLayout;

        public SmartDataGridControl DataGrid;
        public LinearLayout CaptureBox;
        public RelativeLayout ContentBox;
        public LinearLayout ButtonsBox;
        public LinearLayout ScanViewBox;
        public SmartScrollView ScrollView;

        private SmartDatePickerDialog datePickerDialog;
        private SmartTimePickerDialog timePickerDialog;
        private SmartProgressDialog waitingCursor;
        private WaitForConnection waitForConnection;
        private SmartProgressDialog progressDialog;
        private ProgressBarBindingAdapter progressBarBindingAdapter;

        private Dialog infoDialog;

        public SControl SelectedSControl = null;
        private bool refocusing;

        public static List<string> MotorolaScannerList;

        private List<MotorolaBroadcastReceiver> motorolaBroadcastReceivers;

        public static bool AutoConnectToLastBluetoothDevice;
        public bool EnableBtRequested;
        /// <summary>
        /// Shared by every activity: Resume creates the handler and the service together the first
        /// time it finds the service null, and later activities reuse that pair.
        /// </summary>
        public static BluetoothService BtClassicService;
        public static BluetoothHandler BtClassicHandler;
        public static BluetoothDevice BtDevice;

        /// <summary>
        /// Request codes for Bluetooth enabling, microphone and OCR; each has its own value so the
        /// three requests can be told apart.
        /// </summary>
        public const int RequestEnableBt = 1;
        public const int RequestMicrophone = 2;
        public const int RequestOcr = 3;

        public CameraScanHandler CameraScanHandler;
        public bool IsZXingActive = false;

        public Action<OcrResult> OcrCompleted;
        public Action OcrCanceled;

        public Timer FilterTimer;
        private bool isScanComplete = false;

        private ConcurrentQueue<ScanJob> scanJobQueue;
        private bool scanJobQueueIsRunning;

        private SPopupMenu popupMenu;

        /// <summary>
        /// One object per kind of background check; Resume starts a check only while its field is
        /// still null and the page configuration asks for it.
        /// </summary>
        private BackgroundCheckWs backgroundCheckWs;
        private BackgroundCheckDocked backgroundCheckDocked;
        private BackgroundCheckAutoLogout backgroundCheckAutoLogout;
        private BackgroundCheckBluetoothConnected backgroundCheckBluetoothConnected;
        private BackgroundCheckDelayedActionList backgroundCheckDelayedActionList;

        /// <summary>
        /// When true, the next OnResume clears it and returns right after the warning check is
        /// started, so Resume and the error handling are skipped for that one resume.
        /// </summary>
        private bool skipOnResume;

        private Button zxingFlashButton;

        private NfcAdapter nfcAdapter;

        public bool recreating;

        /// <summary>
        /// Static hand-off flag: when Resume finds it set and the page has a barcode control, it
        /// copies CurrentProduct's ArticleNo into that control, clears the flag and runs ES mode on
        /// that control.
        /// </summary>
        public static bool LoadCurrentProduct;

        [Obsolete]
        public static bool EditMode;
        #endregion

        #region Properties

        /// <summary>
        /// The page description everything here is built from; OnCreate falls back to the static
        /// CurrentScm when this is null, and Create and Resume do nothing without it.
        /// </summary>
        public SControlManager Scm { get; set; }

        /// <summary>
        /// OnCreate sets IsStarting true and the other two false; OnResume's finally block clears
        /// IsStarting and IsResuming after Resume, so Resume's starting branch runs only on the
        /// first resume after creation.
        /// </summary>
        public bool IsLeaving { get; set; }
        public bool Blocked { get; set; }
        public bool IsStarting { get; set; }
        public bool IsResuming { get; set; }

        /// <summary>
        /// Looked up from PreferenceManager on every access, not cached.
        /// </summary>
        public ISharedPreferences Prefs => PreferenceManager.GetDefaultSharedPreferences(this);

        /// <summary>
        /// The main color is used only for MaterialDesignV2 on Lollipop or newer; every other
        /// combination gets the legacy menu node color.
        /// </summary>
        public Color MenuNodeTextEnabledColor => ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2 && (int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.Lollipop ? Resources.GetColor(Resource.Color.main) : Resources.GetColor(Resource.Color.legacyMenuNodeTextEnabledColor);

        /// <summary>
        /// Any design other than the enum's default value reads the textColor resource; the default
        /// design gets plain black.
        /// </summary>
        public Color TextColor => ProjectConfig.AppDesign != default(EAppDesign) ? Resources.GetColor(Resource.Color.textColor) : Color.Black;

        public EventHandler AppInitialized { get; set; }

        protected TextView WarningTextView;
        private CheckForWarningsHelper checkForWarningsHelper;

        /// <summary>
        /// Chooses, in both branches of Resume, between awaiting FillDataAsync and calling FillData
        /// synchronously.
        /// </summary>
        public static bool RunFillDataAsync;
        private Task fillDataTask;
        #endregion

        #region Life Cycle

        protected override void OnCreate(Bundle bundle)
        {
            // Called before any early return, because Android throws if an activity leaves
            // OnCreate without calling the base method.
            base.OnCreate(bundle);

            if (CrashOccurred() || IsLeaving)
            {
                return;
            }

            // Registers this as the current form; the CurrentActivity plugin assignment below is
            // what IsCurrentActivity compares against.
            CurrentSmartForm = this;
            // Hardware volume keys then adjust the music stream while this activity is in front.
            VolumeControlStream = Android.Media.Stream.Music;

            PixelWidth = ConvertDip(1);

            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = this;

            // The start activity only hides the keyboard and stops here: it gets no Scm handling,
            // no Create and is not pushed onto ActivitiesStack.
            if (this is SmartStartAppActivity)
            {
                Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);

                return;
            }

            // If an application does not have a physical menu key, the system detects the presence of the screen menu key.
            // In addition, the system forces the activity to display the screen menu button.
            // The purpose of this code snippet is to trick the system into thinking that a hardware menu button exists.
            try
            {
                ViewConfiguration config = ViewConfiguration.Get(this);
                // Reflection reaches the private flag on the ViewConfiguration instance; if the
                // field lookup or the write throws, the empty catch lets creation continue.
                Java.Lang.Reflect.Field menuKeyField = config.Class.GetDeclaredField("sHasPermanentMenuKey");

                if (menuKeyField != null)
                {
                    menuKeyField.Accessible = true;
                    menuKeyField.SetBoolean(config, false);
                }
            }
            catch { }

            // Preference screens also stop early; the slide animation plays unless the intent
            // explicitly passes ShowSlideAnimation as false.
            if (this is SmartPreferenceActivity)
            {
                Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);

                if (Intent != null && Intent.GetBooleanExtra("ShowSlideAnimation", true))
                {
                    OverridePendingTransition(Resource.Animation.anim_slide_in_left, Resource.Animation.anim_slide_out_left);
                }

                return;
            }

            // StateAlwaysHidden keeps the keyboard hidden even when a field gains focus; AdjustPan
            // is added for either of the two config conditions so the window pans rather than
            // being resized.
            SoftInput softInput = ShouldHideKeyboard() ? SoftInput.StateAlwaysHidden : SoftInput.StateHidden;
            if (ProjectConfig.HideButtonBarIfKeyboardIsShown || ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2)
            {
                softInput |= SoftInput.AdjustPan;
            }
            Window.SetSoftInputMode(softInput);

            IsLeaving = false;
            IsStarting = true;
            IsResuming = false;

            // Adopts the manager held in the static CurrentScm when none was set on this instance;
            // the opposite assignment below makes this instance's manager current when the static
            // is empty.
            if (Scm == null && CurrentScm != null)
            {
                Scm = CurrentScm;
            }

            // Runs before the Scm check, so screen settings apply even to activities that then
            // return without building a page.
            ApplyScreenSettings();

            if (Scm == null)
            {
                return;
            }

            if (CurrentScm == null)
            {
                CurrentScm = Scm;
            }

            // Uses the framework ActionBar; SetToolbar later sets up the support action bar
            // separately.
            if (ActionBar != null && Scm.ShowBackButtonInActionBar)
            {
                ActionBar.SetDisplayHomeAsUpEnabled(true);
            }

            // Create builds the views first and only then is the activity pushed onto
            // ActivitiesStack, so every early return above leaves it off the stack.
            Create();
            ActivitiesStack.Push(this);

            if (Intent != null && Intent.GetBooleanExtra("ShowSlideAnimation", true))
            {
                OverridePendingTransition(Resource.Animation.anim_slide_in_left, Resource.Animation.anim_slide_out_left);
            }
        }

        /// <summary>
        /// Builds the content view in three nested layers: a FrameLayout holding the views
        /// generated from Scm, a vertical LinearLayout putting the toolbar and optional warning bar
        /// above it, and a RelativeLayout wrapping all of it as the content view. OnResume calls
        /// this again when RecreateNextTime is set, which replaces the whole hierarchy.
        /// </summary>
        protected virtual void Create()
        {
            if (CrashOccurred() || IsLeaving || IsFinishing || Scm == null)
            {
                return;
            }

            RootRootLayout = new FrameLayout(this);
            RootRootLayout.AddView(GenerateViewFromSControlManager());

            RootRootRootLayout = new LinearLayout(this)
            {
                Orientation = Android.Widget.Orientation.Vertical
            };
            SetToolbar(RootRootRootLayout, Scm.ShowBackButtonInActionBar);
            RootRootRootLayout.AddView(RootRootLayout);

            // It is too common that in some page screens the button bar at the bottom is not visible if the keyboard is not visible...
            // ... so we are trying a new approach here. Instead of wrapping a RelativeLayout we are now surrounding the old root layout with another layout.
            // The RootRootRootRootLayout layout will automatically adjust the bottom position to make sure the button bar is visible even if the software keyboard is visble.
            RootRootRootRootLayout = new RelativeLayout(this);
            RootRootRootRootLayout.AddView(RootRootRootLayout);

            SetContentView(RootRootRootRootLayout);

            // The visibility and storage method toggles run after SetContentView, once the
            // generated views are attached to the window.
            ToggleSControls();
            ToggleStorageMethodControls();

            if (!String.IsNullOrEmpty(Scm.PageTitle))
            {
                // Placeholders are replaced before translation, so the translated text already
                // contains the values.
                Title = Translate(ReplacePlaceholdersWithValues(Scm.PageTitle));
            }
        }

        protected override void OnStart()
        {
            base.OnStart();

            // Applied on every start, including returns from other activities, not only on
            // creation.
            ApplyScreenOrientation();
        }

        /// <summary>
        /// Declared async void because the platform calls it and cannot await it; exceptions from
        /// Resume are therefore caught below rather than left to the caller.
        /// </summary>
        protected override async void OnResume()
        {
            base.OnResume();

            if (CrashOccurred() || IsLeaving || IsFinishing || this is SmartStartAppActivity)
            {
                return;
            }

            ApplyHideNavigation(Window.DecorView);

            CurrentSmartForm = this;

            // We have to refresh this activity: it is recreated and resumed here instead of going through the normal resume path.
            if (RecreateNextTime)
            {
                RecreateNextTime = false;
                // Rebuilds the views against the current Scm before the awaited Resume runs on
                // them.
                Create();
                await Resume();
                LanguageChanged();

                return;
            }

            RegisterGeneralReceiver();

            if (HasPreferenceEntry<SPreferenceEntryVolume>())
            {
                // The stored volume defaults to 50 when the preference has never been written.
                SetVolume(this.GetPrefValue("volume", 50));
            }

            // Screen settings are reapplied only when a preference differs from the value cached
            // at the last apply, for example orientation changed from "Auto" to a fixed value.
            if (FullscreenEnabled != this.GetPrefValue("fullscreenEnabled", true) || CurrentScreenOrientation != this.GetPrefValue("orientation", "Auto"))
            {
                ApplyScreenSettings();
            }

            UpdateLanguageSettings(true);

            // A new workaround object is created on each such resume; any exception from its
            // constructor is ignored so the resume goes on.
            if (ProjectConfig.UseAndroidBug5497Workaround && FullscreenEnabled)
            {
                try
                {
                    androidBug5497Workaround = new AndroidBug5497Workaround(this);
                }
                catch (Exception e)
                {
                }
            }

            // WarningTextView exists only when SetToolbar created it, on menu and login activities
            // with a webservice preference entry; the helper is created once and started again on
            // each resume.
            if (WarningTextView != null)
            {
                if (checkForWarningsHelper == null)
                {
                    checkForWarningsHelper = new CheckForWarningsHelper(this, UpdateWarningView);
                }

                checkForWarningsHelper.Start();
            }

            if (skipOnResume)
            {
                skipOnResume = false;
                return;
            }

            AbortResume = false;
            // Example: right after OnCreate IsStarting is true, so this gives false; on a later
            // return to the app both flags are false and it gives true.
            IsAppMaximizing = !IsStarting && !IsResuming;

            // The exception is kept rather than handled in the catch, so the finally block resets
            // the three flags before the error is shown and the page navigates back.
            Exception exception = null;
            try
            {
                await Resume();
            }
            catch (Exception e)
            {
                exception = e;
            }
            finally
            {
                IsStarting = false;
                IsResuming = false;
                IsAppMaximizing = false;
            }

            // On LoginActivity, or when the page is already leaving, the error is dropped; every
            // other page shows it and goes back.
            if (exception != null && (!(this is LoginActivity) && !IsLeaving))
            {
                await ShowError(exception);
                await Back(true);
            }
        }

        /// <summary>
        /// Returns true when it runs to the end and false when it stops early; the Bluetooth
        /// service, NFC and keyboard steps at the top run before any of the early-return checks.
        /// </summary>
        protected virtual async Task<bool> Resume()
        {
            if (BtClassicService == null)
            {
                BtClassicHandler = new BluetoothHandler();
                BtClassicService = new BluetoothService(BtClassicHandler);
            }

            if (ProjectConfig.IsNfcRecognitionEnabled)
            {
                EnableNfcRecognition();
            }

            // We do not need to check HasPreferenceEntry<SPreferenceEntryKeepSoftwareKeyboard>() here. If the keyboard state is restored depends on the KeepSoftwareKeyboard setting in SmartActivity.OnResumeFragments()
            if (ShouldHideKeyboard() && ProjectConfig.DeviceHasHardwareKeyboard)
            {
                // With a hardware keyboard and the hide setting, the software keyboard is turned
                // off and the options menu is rebuilt so the keyboard icon shows the new state.
                DisableSoftwareKeyboard();

                if (ProjectConfig.ShowKeyboardIconInActionBar)
                {
                    InvalidateOptionsMenu();
                }
            }

            if (IsLeaving || Scm == null || AbortResume)
            {
                return false;
            }

            // While a dialog, waiting cursor or progress bar is showing, nothing is reloaded and
            // the page is left as it is.
            if (IsAnyDialogShowing() || IsWaitingCursorShowing() || IsProgressBarShowing())
            {
                return false;
            }

            // Reset current SControlManager
            CurrentScm = Scm;

            ResetLastClickTime();

            if (LoadCurrentProduct && Scm.BarcodeSControl != null)
            {
                Scm.BarcodeSControl.CurrentInput = CurrentProduct.ArticleNo;
                Scm.BarcodeSControl.CurrentBarcodeType = Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType.None;
                LoadCurrentProduct = false;

                MirrorCurrentProductAndSetArticleText();
                // Views are found by a tag made of the control id, a semicolon and "Control"; an
                // id of 7 gives "7;Control".
                FindViewByTag(Scm.BarcodeSControl.Id + ";" + "Control").RequestFocus();
                await PerformESMode(Scm.BarcodeSControl);

                // Clearing IsResuming makes the resuming branch below skip; if IsStarting is still
                // set, the starting branch runs anyway.
                IsResuming = false;
            }
            else if (IsResuming && Scm.LoadDataSourcesWhenResumingPage)
            {
                Scm.ArticleTextSControl?.SetDefaultArticleText(UseCsProducts());
            }

            if (IsStarting)
            {
                LoadArticleTextPreferences();

                // The views are rebuilt only when LoadSControlPreferences returns true.
                if (LoadSControlPreferences())
                {
                    RebuildViewFromSControlManager();
                }

                // Because | binds tighter than && and does not short-circuit, both grid preference
                // loaders run whenever the page has an SDataGrid, and the grid is recreated if
                // either returns true.
                if (Scm.SControls.Exists(x => x is SDataGrid) && LoadSDataGridPreferences() | LoadAdditionalDataGridColumnPreferences())
                {
                    RecreateDataGrid();
                }

                LoadCommentPreferences();

                LoadDataSources();

                // Some special SplashScreen handling here: We have to wait until the login activity is in front before performing the StartingModuleActionList
                // Otherwise => javax.net.ssl.SSLPeerUnverifiedException: Hostname xx doesn't match certificate
                if (Scm.PreviousSControlManager == null && Scm.StartingModuleActionListId > 0)
                {
                    bool loadingModuleActionListIsSuccess = await PerformMainActionList(Scm.StartingModuleActionListId.Value, "StartingModule", false);
                    // The awaited list may have left the page or set AbortResume, so the state is
                    // checked again before anything else.
                    if (IsLeaving || Scm == null || AbortResume)
                    {
                        return false;
                    }

                    // A failed list navigates back; a successful one that made another
                    // SControlManager current ends this page's start sequence without going back.
                    if (!loadingModuleActionListIsSuccess)
                    {
                        await Back(true);
                        return false;
                    }
                    else if (CurrentScm != Scm)
                    {
                        return false;
                    }
                }

                if (Scm.BeforeStartingPageActionListId > 0)
                {
                    bool beforeStartingPageActionListIsSuccess = await PerformMainActionList(Scm.BeforeStartingPageActionListId.Value, "BeforeStartingPage", false);
                    // LoginActivity ignores both the leaving state and a failed result here and
                    // carries on with its start.
                    if (!(this is LoginActivity))
                    {
                        if (IsLeaving || Scm == null || AbortResume)
                        {
                            return false;
                        }

                        if (!beforeStartingPageActionListIsSuccess)
                        {
                            await Back(true);
                            return false;
                        }
                    }
                }

                // Data sources are loaded a second time, after the before-starting list has run.
                LoadDataSources();

                // The first fill selects the first grid row, reloads all data, restores checked
                // states and scrolls to the left, without trying to reselect a previous row.
                FillDataParams fdParams = new FillDataParams(selectFirstDataGridItem: true,
                                                             tryReselectLastSelectedDataGridItem: false,
                                                             scrollToPosition: true,
                                                             reloadAllData: true,
                                                             restoreIsCheckedStates: true,
                                                             scrollToLeft: true);
                // DO NOT EXECUTE FillData ASYNCHRONOUSLY HERE -> NAVIGATION ERROR, NullPointerException
                if (RunFillDataAsync)
                {
                    // Button images are toggled only before the asynchronous fill; the synchronous
                    // path does not call it.
                    ToggleButtonImages();
                    await FillDataAsync(fdParams);
                }
                else
                {
                    FillData(fdParams);
                }

                RefreshAggregateLabels();

                ToggleSControls();
                ToggleStorageMethodControls();

                // A barcode control with ToggleSerialNoBatch turns both off; otherwise a CsProduct
                // current product decides, with == true meaning only an explicit true enables each
                // part, and a product of another type changes nothing.
                if (CurrentScm.BarcodeSControl?.ToggleSerialNoBatch ?? false)
                {
                    ToggleSerialNoBatch(false, false);
                }
                else if (CurrentScm.ToggleSerialNoBatchByCurrentProduct && CurrentProduct != null)
                {
                    CsProduct csProduct = CurrentProduct as CsProduct;

                    if (csProduct != null)
                    {
                        ToggleSerialNoBatch(csProduct.SerialNumber == true, csProduct.BatchManagement == true);
                    }
                }

                if (Scm.SelectFirstControlWhenStartingPage)
                {
                    SelectFirstControl();
                }
                else
                {
                    SelectSControl(null, true);
                }

                // The same recheck pattern follows this list; on failure it goes back, without
                // returning false here.
                if (Scm.StartingPageActionListId > 0)
                {
                    bool startingPageActionListIsSuccess = await PerformMainActionList(Scm.StartingPageActionListId.Value, "StartingPage", false);
                    if (!(this is LoginActivity))
                    {
                        if (IsLeaving || Scm == null || AbortResume)
                        {
                            return false;
                        }

                        if (!startingPageActionListIsSuccess)
                        {
                            await Back(true);
                        }
                    }
                }
            }
            else if (IsResuming)
            {
                // Data sources are loaded before and after the before-resuming list, both times
                // skipped while LoadCurrentProduct is still set.
                if (Scm.LoadDataSourcesWhenResumingPage && !LoadCurrentProduct)
                {
                    LoadDataSources(Scm.ForceLoadDataSourceIfIsFilledOnceWhenResumingPage);
                }

                if (Scm.BeforeResumingPageActionListId > 0)
                {
                    // The result of this list is ignored, so unlike the starting lists a failure
                    // does not navigate back.
                    await PerformMainActionList(Scm.BeforeResumingPageActionListId.Value, "BeforeResumingPage", false);
                    if (!(this is LoginActivity))
                    {
                        if (IsLeaving || Scm == null || AbortResume)
                        {
                            return false;
                        }
                    }
                }

                if (Scm.LoadDataSourcesWhenResumingPage && !LoadCurrentProduct)
                {
                    LoadDataSources(Scm.ForceLoadDataSourceIfIsFilledOnceWhenResumingPage);
                }

                RefreshAggregateLabels();

                if (Scm.FillDataWhenResumingPage)
                {
                    // On resume, reselecting the last row and restoring checked states follow the
                    // page's own settings instead of fixed values.
                    FillDataParams fdParams = new FillDataParams(selectFirstDataGridItem: true,
                                                                 tryReselectLastSelectedDataGridItem: Scm.ReselectLastPositionInDataGridOnResume,
                                                                 scrollToPosition: true,
                                                                 reloadAllData: true,
                                                                 restoreIsCheckedStates: Scm.RestoreIsCheckedStatesInDataGridWhenResumingPage,
                                                                 scrollToLeft: true);
                    // DO NOT EXECUTE FillData ASYNCHRONOUSLY HERE -> NAVIGATION ERROR, NullPointerException
                    if (RunFillDataAsync)
                    {
                        ToggleButtonImages();
                        await FillDataAsync(fdParams);
                    }
                    else
                    {
                        FillData(fdParams);
                    }
                }

                ToggleSControls();

                // Storage method controls are toggled only when data sources were reloaded for
                // this resume.
                if (Scm.LoadDataSourcesWhenResumingPage)
                {
                    ToggleStorageMethodControls();
                }

                if (CurrentScm.BarcodeSControl?.ToggleSerialNoBatch ?? false)
                {
                    ToggleSerialNoBatch(false, false);
                }

                if (Scm.SelectFirstControlWhenResumingPage)
                {
                    SelectFirstControl();
                }

                if (Scm.ResumingPageActionListId > 0)
                {
                    await PerformMainActionList(Scm.ResumingPageActionListId.Value, "ResumingPage", false);
                    if (!(this is LoginActivity))
                    {
                        if (IsLeaving || Scm == null || AbortResume)
                        {
                            return false;
                        }
                    }
                }
            }
            else if (CurrentSControl != null)
            {
                // With neither starting nor resuming, focus simply returns to the control that was
                // current.
                SelectSControl(CurrentSControl, true);
            }

            UpdateActionBarBluetooth();
            UpdateActionBarLanguage();

            // The docked check starts if any of the three docked action lists is configured.
            if (backgroundCheckDocked == null && (Scm.IsDockedActionListId > 0 || Scm.IsNotDockedActionListId > 0 || (Scm.DockedThreadedActionListId > 0)))
            {
                StartBackgroundCheckDocked();
            }

            if (backgroundCheckWs == null && (Scm.IsWsConnectedActionListId > 0 || Scm.IsNotWsConnectedActionListId > 0 || Scm.WsConnectedThreadedActionListId > 0 || Scm.ShowConnectionStatusCircleInActionBar))
            {
                StartBackgroundCheckWs();
            }

            // && binds tighter than ||, so the check runs when the page shows the Bluetooth
            // button, or on LoginActivity when the main menu option is visible, and in both cases
            // only with a Bluetooth service.
            if (backgroundCheckBluetoothConnected == null && (Scm.ShowBluetoothConnectedButtonInActionBar || this is LoginActivity && ProjectConfig.MainMenuOptions.MenuBluetoothConnectedVisible))
            {
                if (BtClassicService != null)
                {
                    StartBackgroundCheckBluetoothConnected();
                }
            }

            // Auto logout needs a positive timeout and is never started on login or license pages.
            if (backgroundCheckAutoLogout == null && ProjectConfig.AutoLogoutTimeout > 0 && !(this is LoginActivity) && !(this is Activities.ILicenseActivity))
            {
                StartBackgroundCheckAutoLogout();
            }

            if (backgroundCheckDelayedActionList == null && Scm.DelayedActionListId > 0)
            {
                StartBackgroundCheckDelayedActionList();
            }

            return true;
        }

        /// <summary>
        /// Reference comparison with the activity stored in the CurrentActivity plugin, which
        /// OnCreate sets.
        /// </summary>
        public bool IsCurrentActivity()
        {
            return this == Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity;
        }

        /// <summary>
        /// Returns true after logging and calling RestartApp when the app did not start correctly,
        /// so each caller returns at once.
        /// </summary>
        private bool CrashOccurred()
        {
            if (AppStartedCorrectly)
            {
                return false;
            }
            else
            {
                Android.Util.Log.Error(PackageName, "App crashed, try restart");
                RestartApp();
                return true;
            }
        }
        #endregion

        #region ISmartForm
        public Toolbar SetToolbar(ViewGroup parent, bool showBackButton = true)
        {
            // Inflated without a parent; the caller's parent receives it at index 0 so it sits
            // above all other children.
            Toolbar toolbar = (Toolbar)LayoutInflater.Inflate(Resource.Layout.Toolbar, null);

            if (this is SmartMenuActivity || this is LoginActivity)
            {
                // The developer mode hook is attached only on the menu and login activities.
                AddDeveloperMode(toolbar);
            }

            parent.AddView(toolbar, 0);
            SetSupportActionBar(toolbar);

            if (showBackButton)
            {
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            }
            else
            {
                // Without a back button the toolbar gets a 56 dip left padding instead of the up
                // arrow.
                toolbar.SetPadding((int)ConvertDip(56), 0, 0, 0);
            }

            // GetIdentifier returns 0 when no mipmap named ic_launcher exists, and the drawable
            // resource is used then.
            int launcherIcon = Resources.GetIdentifier("ic_launcher", "mipmap", PackageName);

            if (launcherIcon > 0)
            {
                Bitmap icon = ConvertDrawableToBitmap(ContextCompat.GetDrawable(this, launcherIcon));
                // The icon is scaled with filtering to a square of 50 dip on each side.
                int width = (int)ConvertDip(50);

                BitmapDrawable bitmapDrawable = new BitmapDrawable(Resources, Bitmap.CreateScaledBitmap(icon, width, width, true));

                SupportActionBar.SetLogo(bitmapDrawable);
            }
            else
            {
                SupportActionBar.SetLogo(Resource.Drawable.ic_launcher);
            }

            if (this is SmartMenuActivity)
            {
                SupportActionBar.Title = Translate("lang:titleMainMenu");
            }
            else if (Scm != null)
            {
                // Title and subtitle pass through the same placeholder and translation steps; an
                // empty text clears them to null.
                SupportActionBar.Title = !String.IsNullOrEmpty(Scm.PageTitle) ? Translate(ReplacePlaceholdersWithValues(Scm.PageTitle)) : null;
                SupportActionBar.Subtitle = !String.IsNullOrEmpty(Scm.PageSubTitle) ? Translate(ReplacePlaceholdersWithValues(Scm.PageSubTitle)) : null;
            }

            if (this is SmartMenuActivity || this is LoginActivity)
            {
                if (HasPreferenceEntry<SPreferenceEntryWebservice>())
                {
                    WarningTextView = new TextView(this)
                    {
                        LayoutParameters = new ViewGroup.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent),
                        Background = new ColorDrawable(Color.Rgb(255, 208, 123)),
                        Gravity = GravityFlags.Center,
                        TextSize = 16f,
                        Visibility = ViewStates.Gone
                    };

                    WarningTextView.SetTextColor(Color.DarkGray);

                    WarningTextView.SetPadding((int)ConvertDip(2), (int)ConvertDip(4.5f), (int)ConvertDip(2), (int)ConvertDip(4.5f));

                    // Index 1 places the warning bar right under the toolbar; it stays hidden
                    // until the warning helper shows it.
                    parent.AddView(WarningTextView, 1);
                }
            }

            return toolbar;
        }

        /// <summary>
        /// Expects a drawable with positive intrinsic width and height, since the bitmap is created
        /// at exactly that size.
        /// </summary>
        public static Bitmap ConvertDrawableToBitmap(Drawable drawable)
        {
            Bitmap bitmap = Bitmap.CreateBitmap(drawable.IntrinsicWidth, drawable.IntrinsicHeight, Bitmap.Config.Argb8888);

            Android.Graphics.Canvas canvas = new Android.Graphics.Canvas(bitmap);
            // Bounds cover the whole canvas so the drawable fills the bitmap when drawn.
            drawable.SetBounds(0, 0, canvas.Width, canvas.Height);
            drawable.Draw(canvas);

            return bitmap;
        }

        /// <summary>
        /// Called from Resume, so foreground dispatch is enabled while this activity is resumed;
        /// the adapter is looked up once and kept, and a missing or disabled adapter only logs a
        /// warning.
        /// </summary>
        private void EnableNfcRecognition()
        {
            if (nfcAdapter == null)
            {
                nfcAdapter = NfcAdapter.GetDefaultAdapter(this);
            }

            if (nfcAdapter == null)
            {
                LogUtil.WriteWarningToLog("NFC is not supported on this device!");

                return;
            }
            if (!nfcAdapter.IsEnabled)
            {
                LogUtil.WriteWarningToLog("NFC is not enabled on this device!");

                return;
            }

            IntentFilter intentFilter = new IntentFilter(global::Android.Nfc.NfcAdapter.ActionNdefDiscovered);

            // To avoid "Send Beam" overlay
            intentFilter.AddDataType("*/*");

            IntentFilter[] intentFilters = new IntentFilter[] { intentFilter };

            // SingleTop sends tag intents to this instance instead of starting a new copy of the
            // activity.
            Intent intent = new Intent(this, GetType()).AddFlags(ActivityFlags.SingleTop);
            // The pending intent is mutable so the system can add the tag data to it when it
            // fires.
            PendingIntent pendingIntent = PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.Mutable);

            // Tech list with the single Ndef class name, matched against the tag's technologies.
            string[][] techLists = new[] { new[] { Java.Lang.Class.FromType(typeof(Ndef)).Name } };

            nfcAdapter.EnableForegroundDispatch(this, pendingIntent, intentFilters, techLists);
        }
        #endregion
    }

#pragma warning restore 618
}
