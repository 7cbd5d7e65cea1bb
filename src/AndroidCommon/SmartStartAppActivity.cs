/*
 * Shows a full-screen splash when the app launches, fades it in and out, and then opens the
 * activation page, a configured plugin login page or a login activity. OnCreate builds the splash
 * layout and sets the orientation. It may ask for storage permission and may start a thread that
 * reconnects the last Bluetooth device. It then starts initTask, which runs app initialization
 * away from the UI thread. When the fade-in ends, its handler awaits initTask and waits up to 12
 * seconds for the Bluetooth thread before the fade-out starts, so the next page opens only after
 * initialization.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Webkit;
using Android.Widget;
using AndroidCommon.Activities;
using AndroidCommon.Bluetooth;
using AndroidCommon.Util;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using ICSharpCode.SharpZipLib;
using Plugin.DeviceOrientation;
using Plugin.Media;
using Plugin.StoreReview;
using SQLitePCL;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Bluetooth;
using System.Linq;
using BaseMasterData.Shared.Util;
using ICSharpCode.SharpZipLib.Zip;
using Application = Android.App.Application;
using File = Java.IO.File;
using Process = Android.OS.Process;
using XamarinSforms = Xamarin.Forms;

#pragma warning disable CS0612
#pragma warning disable 4014

namespace AndroidCommon
{
    /// <summary>
    /// The listed configuration changes do not recreate the activity, so a rotation or locale
    /// change does not run OnCreate and its initialization a second time.
    /// </summary>
    [Activity(MainLauncher = true, Theme = "@style/Theme.AppCompat.Light.NoActionBar.FullScreen", ConfigurationChanges = ConfigChanges.Mcc | ConfigChanges.Mnc | ConfigChanges.Locale | ConfigChanges.Touchscreen | ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden | ConfigChanges.Navigation | ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.UiMode | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize | ConfigChanges.Density | ConfigChanges.LayoutDirection | ConfigChanges.FontScale)]
    public class SmartStartAppActivity : SmartActivity
    {
        /// <summary>
        /// Other code can replace these before launch. The fade-out handler swaps the default login
        /// type for the generated one under MaterialDesignV2, and because the field is static that
        /// swap lasts for the rest of the process.
        /// </summary>
        public static Type LoginActivityType = typeof(DefaultLoginActivity);
        public static Type LoginChangePasswordActivityType = typeof(ChangePasswordActivity);
        /// <summary>
        /// Holds the fade-in first and is then replaced by the fade-out.
        /// </summary>
        private Animation anim;
        private LinearLayout splashLayout;
        /// <summary>
        /// Created unstarted in OnCreate and started right away; the fade-in end handler awaits it
        /// before any navigation.
        /// </summary>
        private System.Threading.Tasks.Task initTask;
        protected string GoogleAnalyticsTrackingId;
        // Kept in the preferences, so that the restart after "Reset base app" still finds it set.
        public static bool ShowActivationPage
        {
            get => SmartUtilPreferences.GetPrefValue("showActivationPage", false);
            set => SmartUtilPreferences.SetPrefValue("showActivationPage", value);
        }
        /// <summary>
        /// Stays null when there is no adapter, auto-connect is off or the adapter is disabled; the
        /// fade-in handler checks for this.
        /// </summary>
        private Thread bluetoothThread;

        protected override async void OnCreate(Bundle bundle)
        {
            Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);
            AppStartedCorrectly = true;
            base.OnCreate(bundle);

            // When another activity is already the task's root, the existing task is kept and this
            // splash closes without initializing anything.
            if (!IsTaskRoot)
            {
                // Do not create this activity if it is not the root activity
                Finish();
                return;
            }

            RegisterMotorolaReceiver();
            SetSplashBackground();
            ApplyScreenOrientation();

            ICSharpCode.SharpZipLib.VFS.SetCurrent(new SFileSystem());

            // A denied permission exits the app through ExitApp.
            if (SmartUtil.UseSDCard)
            {
                bool storageWritePermissionGranted = await SmartUtil.CheckAndRequestPermission<Xamarin.Essentials.Permissions.StorageWrite>("lang:errorPermissionDeniedSdCard");
                if (!storageWritePermissionGranted)
                {
                    ExitApp();
                }
            }

            if (BtAdapter != null)
            {
                BtClassicHandler = new BluetoothHandler();
                BtClassicService = new Bluetooth.BluetoothService(BtClassicHandler);

                if (AutoConnectToLastBluetoothDevice && BtAdapter.IsEnabled)
                {
                    // Connect to the last used bluetooth device in preferences - if one exists
                    bluetoothThread = new Thread(async () =>
                    {
                        string lastBtDeviceAddress = GetPrefValue("LastBluetoothDeviceAddress", "");
                        // An empty stored address means no device was used before, so no
                        // connection is tried.
                        if (lastBtDeviceAddress != "")
                        {
                            BluetoothDevice btDevice = BtAdapter.GetRemoteDevice(lastBtDeviceAddress);
                            await ConnectToBluetooth(btDevice);
                        }
                    });
                    bluetoothThread.Start();
                }
            }

            // Posting with zero delay queues the fade-in on the looper, so it runs after OnCreate
            // returns and the splash layout is attached.
            new Handler().PostDelayed(StartFadeInAnimation, 0);

            // Runs on the thread pool. Calling InitApp().Result inside it blocks only that pool
            // thread, not the UI thread running the animation.
            initTask = new System.Threading.Tasks.Task(() =>
            {
                Stopwatch timer = Stopwatch.StartNew();

                RegisterMotorolaReceiver();

                // This callback is added to the process-wide ServicePointManager. It accepts a
                // server certificate only when the policy errors are None.
                ServicePointManager.ServerCertificateValidationCallback += (object a, X509Certificate c, X509Chain e, SslPolicyErrors g) => { return g == SslPolicyErrors.None; };

                XamarinSforms.Forms.Init(this, bundle);

                //Work around for xamarin crash "Filedescriptor leaked or not closed."
                Android.OS.StrictMode.SetVmPolicy(new Android.OS.StrictMode.VmPolicy.Builder().Build());

                // On a failed init, IsLeaving is set so that the fade-out handler skips
                // navigation. FinishAffinity closes every activity of this task before ExitApp.
                if (!InitApp().Result)
                {
                    AppDomain.CurrentDomain.UnhandledException -= OnUnhandledException;

                    IsLeaving = true;
                    FinishAffinity();
                    ExitApp();
                    return;
                }

                // Password hashes in the user tables are fixed only when the project config
                // creates and initializes those tables.
                if (SmartUtil.ProjectConfig.DatabaseCreateAndInitUserTables)
                {
                    SmartUtil.FixUserTablesCreatePasswordHashes();
                }

                timer.Stop();
                LogUtil.WriteInfoToLog($"Finished initialization in {timer.ElapsedMilliseconds}ms");
            });
            initTask.Start();
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Unregisters the receiver that OnCreate and initTask registered.
            UnregisterMotorolaReceiver();
        }

        /// <summary>
        /// Fills the window with one layout holding the splash drawable, which is also the view
        /// both animations run on.
        /// </summary>
        public void SetSplashBackground()
        {
            splashLayout = new LinearLayout(this);
            splashLayout.LayoutParameters = new LinearLayout.LayoutParams(
                ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

            splashLayout.SetBackgroundResource(Resource.Drawable.splash);

            // set background for square displays
            if (IsDisplaySquare())
            {
                splashLayout.SetBackgroundResource(Resource.Drawable.splash_watch_square);
            }

            // GlobalLayout fires on every layout pass, so the navigation bar is hidden again after
            // each relayout.
            splashLayout.ViewTreeObserver.GlobalLayout += (object sender, EventArgs args) =>
            {
                ApplyHideNavigation(Window.DecorView);
            };

            SetContentView(splashLayout);
        }

        /// <summary>
        /// Square means equal pixel height and width. For example, 320x320 gives true and 320x290
        /// gives false.
        /// </summary>
        public bool IsDisplaySquare()
        {
            DisplayMetrics displayMetrics = new DisplayMetrics();
            WindowManager.DefaultDisplay.GetMetrics(displayMetrics);
            int height = displayMetrics.HeightPixels;
            int width = displayMetrics.WidthPixels;

            return (height == width);
        }

        public void StartFadeInAnimation()
        {
            // Fades alpha from 0 to 1 over 1000 ms.
            anim = new AlphaAnimation(0f, 1f)
            {
                Duration = 1000
            };

            // The await resumes on the UI thread, so the Join below holds the splash in place
            // while the Bluetooth thread finishes.
            anim.AnimationEnd += async (a, c) =>
            {
                await initTask;
                if (bluetoothThread != null)
                {
                    try
                    {
                        // Waits at most 12000 ms. A timeout only returns false, and the fade-out
                        // still starts.
                        bluetoothThread.Join(12000);
                    }
                    catch (Exception e)
                    {
                        BaseMasterData.Shared.Util.LogUtil.WriteWarningToLog(e, "ThreadAbort in BluetoothThread");
                    }
                }
                new Handler().PostDelayed(StartFadeOutAnimation, 0);
            };
            splashLayout.StartAnimation(anim);
        }

        public void StartFadeOutAnimation()
        {
            anim = new AlphaAnimation(1f, 0f)
            {
                Duration = 1000
            };
            splashLayout.StartAnimation(anim);

            // Subscribing after StartAnimation still catches the event, because the end fires
            // about 1000 ms later from the looper.
            anim.AnimationEnd += async (a, c) =>
            {
                // Nothing opens after a failed init, which sets IsLeaving, or when the activity is
                // already closing.
                if (IsLeaving || IsFinishing)
                {
                    return;
                }

                BaseMasterData.Shared.Util.SmartUtil.CurrentSmartForm = null;

                // The activation page opens only when the persisted flag is set and no activation
                // code is stored.
                if (ShowActivationPage && string.IsNullOrEmpty(GetPrefValue("activationCode", "")))
                {
                    Intent intent = new Intent(this, typeof(ActivationActivity));
                    intent.PutExtra("ShowSlideAnimation", false);
                    StartActivity(intent);
                }
                else
                {
                    // A positive CustomLoginPageId opens that page of the basemasterdata plugin.
                    // When no page matches the id, an empty SControlManager is used.
                    if (BaseMasterData.Shared.Util.SmartUtil.ProjectConfig.CustomLoginPageId > 0)
                    {
                        SmartPluginConfig pluginConfig = BaseMasterData.Shared.Util.SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.ModuleName == "de.seldanix.basemasterdata");
                        SControlManager scManager = pluginConfig.Scms.Find(x => x.PageId == BaseMasterData.Shared.Util.SmartUtil.ProjectConfig.CustomLoginPageId) ?? new SControlManager();
                        await ShowPlugin(pluginConfig, scManager, typeof(LoginActivity), false);
                    }
                    else
                    {
                        if (LoginActivityType == typeof(DefaultLoginActivity) && BaseMasterData.Shared.Util.SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2)
                        {
                            LoginActivityType = typeof(DefaultLoginActivityGenerated);
                        }

                        Intent intent = new Intent(this, LoginActivityType);
                        intent.PutExtra("ShowSlideAnimation", false);
                        StartActivity(intent);
                    }
                }

                // The splash is hidden and finished, and OverridePendingTransition(0, 0) turns off
                // the transition animation, so the next page shows at once.
                splashLayout.Visibility = ViewStates.Invisible;
                Finish();
                OverridePendingTransition(0, 0);
            };
        }
    }
}
