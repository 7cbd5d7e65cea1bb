/*
 * Keeps the GUI views of an activity in step with its SControls, and adds device, theme and file
 * helpers that the shared activity base class offers to every project. SetSControlEditability is
 * the central routine: it finds the view that matches an SControl's type and design mode and sets
 * its enabled or editable state. It then updates the extra buttons that sit beside an SControlIO.
 * ToggleFreeTextForCommentSControl reuses it, together with visibility and focus calls, to switch
 * a linked free-text field on or off. Work that touches views is posted through RunOnUiThread, so
 * these methods return before their view changes appear.
 */
using Android.Util;
using AndroidCommon.Activities;
using AndroidCommon.Adapters;
using AndroidCommon.CustomControls;
using AndroidCommon.Receivers;
using Android;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Media;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Telephony;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.App;
using System.Collections.Concurrent;
using Plugin.CurrentActivity;
using Plugin.Media;
using Android.Views;
using Android.Graphics;
using AndroidX.ViewPager.Widget;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using Quartz;
using Xamarin.Essentials;
using ZXing;
using ZXing.Mobile;
using AndroidX.Browser.CustomTabs;
using Android.Net;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;

namespace AndroidCommon
{
    /// <summary>
    /// klasse die erbt von activity und eigene funktionalitäten hat, nutzbar für mehrere projekte
    /// </summary>
    public partial class SmartActivity : AppCompatActivity, ISmartForm, IDialogInterfaceOnDismissListener
    {
        #region Constructors
        #endregion

        #region Fields

        public Color MenuNodeTextDisabledColor = Color.ParseColor("#4A4A4A");
        /// <summary>
        /// Static, so a single stack is shared by every SmartActivity in the process.
        /// </summary>
        public static Stack<SmartActivity> ActivitiesStack = new Stack<SmartActivity>();

        public static int MenuNodeWidth = 282;
        public static bool DeviceHasMotorolaScanner = false;
        /// <summary>
        /// Read once when the type is initialized; Android's DefaultAdapter is null on devices
        /// without Bluetooth.
        /// </summary>
        public static BluetoothAdapter BtAdapter = BluetoothAdapter.DefaultAdapter;

        #endregion Fields

        #region Methods

        /// <summary>
        /// Setzt den Editable-Status eines SControl. Stellt sicher, dass der gesetzte Wert für die GUI-SControl auf der GUI steht
        /// </summary>
        /// <param name="sc"></param>
        /// <param name="value"></param>
        public void SetSControlEditability(SControl sc, bool value)
        {
            // Labels have no editable state, so the method returns before anything is posted to
            // the UI thread.
            if (sc.ControlType == ControlType.Label)
            {
                return;
            }

            // Android views may only be touched on the UI thread; the caller continues before this
            // block runs.
            RunOnUiThread(() =>
            {
                // The activity is closing, so its views are not updated any more.
                if (IsFinishing || IsLeaving)
                {
                    return;
                }

                // When no view is rendered for this SControl, every later step is skipped,
                // including the side buttons.
                if (FindControlViewBySControl(sc) == null)
                {
                    return;
                }

                switch (sc.ControlType)
                {
                    // In MaterialDesignV2 a combo box is a text field with a drop-down; other
                    // designs render it as a SmartSpinner.
                    case ControlType.ComboBox:
                        if (SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2)
                        {
                            SmartTextFieldWithDropDown stf = FindSmartTextFieldWithDropDownBySControl(sc);
                            if (stf != null)
                            {
                                // The setter is only called when the state really changes.
                                if (stf.IsEditable != value)
                                {
                                    stf.IsEditable = value;
                                }
                            }
                        }
                        else
                        {
                            SmartSpinner spinner = FindSpinnerBySControl(sc);
                            if (spinner != null)
                            {
                                spinner.Enabled = value;
                                // Disabling moves the background into TempBackground and clears
                                // it, but only when TempBackground is not null. Enabling puts it
                                // back only when no background is set, so a repeated enable keeps
                                // the current one.
                                if (value && spinner.Background == null && sc is SControlIO)
                                {
                                    spinner.Background = spinner.TempBackground;
                                }
                                else if (!value && spinner.TempBackground != null)
                                {
                                    spinner.TempBackground = spinner.Background;
                                    spinner.Background = null;
                                }
                            }
                        }
                        break;
                    case ControlType.TextBox:
                        if (SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2)
                        {
                            SmartTextFieldWithEditText stf = FindSmartTextFieldWithEditTextBySControl(sc);
                            if (stf != null)
                            {
                                if (stf.IsEditable != value)
                                {
                                    stf.IsEditable = value;
                                }
                            }
                        }
                        else
                        {
                            SmartEditText et = FindSmartEditTextBySControl(sc);
                            if (et != null)
                            {
                                if (et.IsEditable != value)
                                {
                                    et.IsEditable = value;
                                }
                            }
                        }
                        break;
                    case ControlType.CheckBox:
                        var cb = FindCheckBoxBySControl(sc);
                        if (cb != null)
                        {
                            cb.Enabled = value;
                        }
                        break;
                    case ControlType.RadioButton:
                        var rb = FindRadioButtonBySControl(sc);
                        if (rb != null)
                        {
                            rb.Enabled = value;
                        }
                        break;
                    case ControlType.Switch:
                        var sw = FindSwitchBySControl(sc);
                        if (sw != null)
                        {
                            sw.Enabled = value;
                        }
                        break;
                    case ControlType.ButtonPanel:
                        // The panel is found by the tag "<Id>;Control". Each row must be a
                        // TableRow and each cell a LinearLayout, otherwise the casts throw. Every
                        // cell of every row is made clickable or not clickable.
                        TableLayout tableLayout = (TableLayout)FindViewByTag(sc.Id + ";Control");
                        for( int i = 0;  i < tableLayout.ChildCount; i++)
                        {
                            TableRow row = (TableRow)tableLayout.GetChildAt(i);
                            for (int j = 0; j < row.ChildCount; j++)
                            {
                                LinearLayout layout = (LinearLayout)row.GetChildAt(j);
                                layout.Clickable = value;
                            }
                        }
                        break;
                }

                // When the control is disabled, it is bound again from its SControl so that the
                // view shows the value set there.
                if (!value)
                {
                    DataBindGuiControlWithSControl(sc);
                }

                // Only SControlIO controls carry the side buttons handled below.
                if (!(sc is SControlIO scIO))
                {
                    return;
                }

                if (scIO.HasSControlButton)
                {
                    var be = FindViewByTag<SmartImageButton>(sc.Id + ";SControlButton");
                    if (be != null)
                    {
                        // The button stays visible while the control is editable or when it is not
                        // set to hide. Example: value false and HideSControlButtonIfDisabled true
                        // gives Gone; with the flag false it stays Visible. Its enabled state does
                        // not follow value: an empty condition string means enabled, otherwise the
                        // condition is evaluated after placeholders are replaced, and a disabled
                        // button is drawn in black and white.
                        be.Visibility = value || scIO.HideSControlButtonIfDisabled == false ? ViewStates.Visible : ViewStates.Gone;
                        bool isEnabled = string.IsNullOrEmpty(scIO.IsSControlButtonEnabledCondition) || SmartUtil.EvaluateConditionString(SmartUtil.ReplacePlaceholdersWithValues(scIO.IsSControlButtonEnabledCondition));
                        be.Enabled = isEnabled;
                        SetImageViewBlackAndWhite(be, !isEnabled);
                    }
                }

                if (scIO.HasSControlButton2)
                {
                    var be = FindViewByTag<SmartImageButton>(sc.Id + ";SControlButton2");
                    if (be != null)
                    {
                        // Same rules as the first button, using the second button's own hide flag
                        // and condition.
                        be.Visibility = value || scIO.HideSControlButton2IfDisabled == false ? ViewStates.Visible : ViewStates.Gone;
                        bool isEnabled = string.IsNullOrEmpty(scIO.IsSControlButton2EnabledCondition) || SmartUtil.EvaluateConditionString(SmartUtil.ReplacePlaceholdersWithValues(scIO.IsSControlButton2EnabledCondition));
                        be.Enabled = isEnabled;
                        SetImageViewBlackAndWhite(be, !isEnabled);
                    }
                }

                if (scIO.HasCameraScannerButton)
                {
                    var be = FindViewByTag<SmartImageButton>(sc.Id + ";CameraScannerButton");
                    if (be != null)
                    {
                        // Shown only while the control is editable and the camera scan engine
                        // preference for this page is not None.
                        be.Visibility = value && GetPrefValueForCurrentPage<ECameraScanEngine>("cameraScanEngine", ECameraScanEngine.Scandit, true) != ECameraScanEngine.None ? ViewStates.Visible : ViewStates.Gone;
                    }
                }
                // The date and time picker buttons are looked up for every SControlIO. A missing
                // button gives null and is skipped. Unlike the side buttons, these follow value
                // directly.
                var btnDatePicker = FindViewByTag<SmartImageButton>(sc.Id + ";DatePickerButton");
                if (btnDatePicker != null)
                {
                    btnDatePicker.Enabled = value;
                    SetImageViewBlackAndWhite(btnDatePicker, !value);
                }
                var btnTimePicker = FindViewByTag<SmartImageButton>(sc.Id + ";TimePickerButton");
                if (btnTimePicker != null)
                {
                    btnTimePicker.Enabled = value;
                    SetImageViewBlackAndWhite(btnTimePicker, !value);
                }
            });
        }

        public void SetVolume(int percent)
        {
            AudioManager amanager = (AudioManager)GetSystemService(AudioService);
            // Sets the volume as a share of the stream maximum, using integer arithmetic. Example:
            // maximum 15 and percent 50 give 15*50/100 = 7. Flag 0 sets no AudioManager flags.
            amanager.SetStreamVolume(Android.Media.Stream.Music,
                amanager.GetStreamMaxVolume(Android.Media.Stream.Music) * percent / 100,
                0
            );
        }

        /// <summary>
        /// Speichert die signatur des übergebenden SControl und gibt den Dateinamen der erstellten Datei zurück
        /// </summary>
        public async Task<string> SaveSignatureToFile(int? signatureSControlId)
        {
            // With a null id, the first SSignature of the current Scm is taken; otherwise the one
            // with that Id.
            SSignature scSSignature = SmartUtil.CurrentScm.SControls.OfType<SSignature>()
                .FirstOrDefault(x => signatureSControlId.HasValue ? x.Id == signatureSControlId.Value : true);

            if (scSSignature == null)
                throw new ZalraRixException("Kein Signature-SControl gefunden!");

            // Signatures are stored in the "images" folder under the module path, which is created
            // when missing.
            string imagesFolderPath = SmartUtil.CurrentPluginConfig.ModulePath + "/images/";
            if (!Directory.Exists(imagesFolderPath))
            {
                Directory.CreateDirectory(imagesFolderPath);
            }

            int lastFileIndex = 0;
            string fileName = "";

            // Builds the name from the current file time. It makes at most two attempts and stops
            // early when File.Exists finds no such file.
            for (; lastFileIndex < 2; lastFileIndex++)
            {
                fileName = string.Format(@"sig_{0}.png", DateTime.Now.ToFileTime());
                if (!File.Exists(fileName))
                    break;
            }

            //Create absolute path to new
            string newImageAbsoluteFilePath = System.IO.Path.Combine(imagesFolderPath, fileName);

            var signatureImageContentToSave = scSSignature.CurrentSignature;
            // FileMode.Create overwrites a file of the same name; the raw bytes of
            // CurrentSignature are written unchanged.
            using (FileStream file = new FileStream(newImageAbsoluteFilePath, FileMode.Create))
                file.Write(signatureImageContentToSave, 0, signatureImageContentToSave.Length);

            // The SControl stores only the file name, while the caller receives the absolute path.
            scSSignature.CurrentInput = fileName;

            return newImageAbsoluteFilePath;
        }

        public static bool IsTablet(Context context)
        {
            // The context must be an Activity, because the display is read from its WindowManager.
            Display display = ((Android.App.Activity)context).WindowManager.DefaultDisplay;
            DisplayMetrics dm = new DisplayMetrics();
            display.GetMetrics(dm);

            // Width and height in inches are pixels divided by the density-bucket dpi, and the
            // diagonal comes from Pythagoras. Example: 1200x1920 at 240 dpi gives 5 by 8 inches,
            // about 9.4, so a tablet; 1080x1920 at 480 dpi gives about 4.6, so not a tablet.
            double x = (double)dm.WidthPixels / (int)dm.DensityDpi;
            double y = (double)dm.HeightPixels / (int)dm.DensityDpi;
            double screenInches = Math.Sqrt(Math.Pow(x, 2) + Math.Pow(y, 2));
            return screenInches >= 7;
        }

        /// <summary>
        /// Setzt die ImageUris für den übergebenen ImageSlider auf der geöffneten Activity und h
        /// </summary>
        /// <param name="imageSlider"></param>
        /// <param name="imageUris"></param>
        public void SetImageUrisForImageSlider(ImageSlider imageSlider, List<string> imageUris)
        {
            // The model gets the new list at once. The ViewPager tagged "<Id>;ImageSlider"
            // receives a new adapter for it on the UI thread.
            imageSlider.ImageUris = imageUris;
            RunOnUiThread(() =>
            {
                ViewPager viewPager = (ViewPager)FindViewByTag(imageSlider.Id + ";ImageSlider");
                viewPager.Adapter = new ImageSliderAdapter(this, imageUris);
            });
        }

        public string GetPackageName()
        {
            return PackageName;
        }

        public void RunOnMainThread(Action action)
        {
            RunOnUiThread(action);
        }

        public void ShowPreferenceScreen(EPreferenceAccessLevel accessLevel = EPreferenceAccessLevel.None)
        {
            // Both background checks are stopped before the preference activity opens.
            StopBackgroundCheckDocked();
            StopBackgroundCheckWs();
            Intent intent = new Intent(this, typeof(AndroidCommon.Activities.SmartPreferenceActivity));
            intent.PutExtra("ShowSlideAnimation", true);
            // The access level is passed by its enum name; the default is "None".
            intent.PutExtra("AccessLevel", accessLevel.ToString());
            this.StartActivity(intent);
        }

        public void OnDismiss(IDialogInterface dialog)
        {
            // The popup menu is disposed and cleared on any dismissed dialog that uses this
            // activity as its listener.
            popupMenu?.Dispose();
            popupMenu = null;
        }

        /// <summary>
        /// Creates CsDeviceSystemInfo with all necessary Infos to send to WaWi
        /// </summary>
        public async Task<CsDeviceSystemInfo> GenerateDeviceSystemInfo(bool setGpsData)
        {
            //Generate RAM-Usage
            Java.Lang.Runtime runtime = Java.Lang.Runtime.GetRuntime();
            // Heap in use by the Java runtime (total minus free), converted from bytes to MiB by
            // dividing by 1024*1024.
            long ramUsageInMb = (runtime.TotalMemory() - runtime.FreeMemory()) / 1048576L;

            // Space is measured on the volume that holds the app's external files directory.
            Java.IO.File internalStoragePath = new Java.IO.File(GetExternalFilesDir(null).ToString());

            // Used space on that volume, in MiB.
            long nonFreeSpace = (internalStoragePath.TotalSpace - internalStoragePath.FreeSpace) / 1048576L;

            //Current form
            string currentFormString = Scm != null ? Scm.PageId + " " + Scm.PageTitle.Translate() : "Main Menu";

            //Process-Names:
            ActivityManager manager = (ActivityManager)GetSystemService(ActivityService);
            // Only the number of running processes is reported, not their names; it is null when
            // the list is null.
            var processNamesString = manager.RunningAppProcesses?.Count.ToString();

            // DeviceSerial also receives DeviceId, and an empty DeviceNo is sent as null.
            var info = new CsDeviceSystemInfo
            {
                AcquisitionTime = DateTime.Now,
                BatteryInfo = SmartUtil.GetBatteryLevel().ToString(),
                CurrentForm = currentFormString,
                CurrentProcessNames = processNamesString,
                DeviceId = SmartUtil.DeviceId,
                DeviceNo = !string.IsNullOrEmpty(SmartUtil.DeviceNo) ? SmartUtil.DeviceNo : null,
                DeviceSerial = SmartUtil.DeviceId,
                FirmwareVersion = Build.Display,
                FlashUsage = nonFreeSpace,
                IpAddress = SmartUtilWs.GetIpAddress(),
                ManufacturerName = Build.Manufacturer,
                Model = Build.Model,
                OsName = "Android",
                OsVersion = Build.VERSION.Sdk + " / " + Build.VERSION.Release + " / " + Build.VERSION.SdkInt,
                RamUsage = ramUsageInMb,
                Userid = SmartUtil.CurrentUser.WsId,
                Version = PackageManager.GetPackageInfo(PackageName, 0).VersionName
            };

            return info;
        }

        /// <summary>
        /// Returns true if device has a camera - used before calling scanner to avoid unnecessary crash
        /// </summary>
        /// <returns></returns>
        public bool CheckIfDeviceHasCamera()
        {
            //Default-System-Feature
            return PackageManager.HasSystemFeature(PackageManager.FeatureCameraAny);
        }

        private void UpdateWarningView(string warning, bool isVisible)
        {
            RunOnUiThread(() =>
            {
                // Without a warning view there is nothing to update.
                if (WarningTextView == null)
                {
                    return;
                }
                WarningTextView.Text = warning;
                // Gone hides the warning without keeping its space in the layout.
                WarningTextView.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            });
        }

        public void SetAppTheme(EAppTheme appTheme)
        {
            // AppCompat's default night mode applies to the whole app, not only this activity.
            // Values other than Light and Dark make the app follow the system setting.
            RunOnUiThread(() => AppCompatDelegate.DefaultNightMode = appTheme switch
            {
                EAppTheme.Light => AppCompatDelegate.ModeNightNo,
                EAppTheme.Dark => AppCompatDelegate.ModeNightYes,
                _ => AppCompatDelegate.ModeNightFollowSystem,
            });
        }

        public bool IsNightMode()
        {
            // Only the night bits of the application context's UI mode are compared with NightYes.
            UiMode nightModeFlags = Android.App.Application.Context.Resources.Configuration.UiMode & UiMode.NightMask;
            return nightModeFlags == UiMode.NightYes;
        }

        public void ToggleFreeTextForCommentSControl(SControlIO scIO, bool isFreeTextSelected)
        {
            // A null or non-positive id means there is no linked free-text field, so the method
            // does nothing.
            if (scIO.SelectionValuesFreeTextSControlId is > 0)
            {
                var scFreeText = Scm.SControls.OfType<SControlIO>().FirstOrDefault(x => x.Id == scIO.SelectionValuesFreeTextSControlId);
                if (scFreeText == null)
                {
                    // A configured free-text id that is missing from the current Scm is treated as
                    // an error.
                    throw new ZalraRixException(string.Format("SControl mit ID {0} für Freitext nicht gefunden!", scIO.SelectionValuesFreeTextSControlId));
                }
                if (isFreeTextSelected)
                {
                    // When free text is chosen, the field is shown if toggling is configured. It
                    // gets the selection control's editability and is then selected.
                    if (scIO.SelectionValuesFreeTextSControlToggleVisibility)
                    {
                        scFreeText.IsHiding = false;
                        scFreeText.IsVisible = true;
                        UpdateSControlVisibility(scFreeText);
                    }
                    scFreeText.IsEditable = scIO.IsEditable;
                    SetSControlEditability(scFreeText, scIO.IsEditable);
                    SelectSControl(scFreeText, true);
                }
                else
                {
                    // Focus is read before the field is emptied and disabled. This lets focus move
                    // away from a field that is about to become unusable.
                    bool isFreeTextFocused = scFreeText == SmartUtil.CurrentSControl;
                    DataBindGuiControlWithSControl(scFreeText);
                    scFreeText.CurrentInput = "";
                    if (scIO.SelectionValuesFreeTextSControlToggleVisibility)
                    {
                        scFreeText.IsHiding = true;
                        UpdateSControlVisibility(scFreeText);
                    }
                    // The field is locked both in the SControl and in its view while free text is
                    // not chosen.
                    scFreeText.IsEditable = false;
                    SetSControlEditability(scFreeText, false);
                    if (isFreeTextFocused)
                    {
                        // Focus goes to the first control only if the free-text field had it.
                        SelectFirstControl();
                    }
                }
            }
        }
        #endregion Methods
    }
}
