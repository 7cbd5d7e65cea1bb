/*
 * Drives the interactive input controls of the activity: camera, date, time, speech and
 * autocomplete input, edit-text setup and key handling, reactions to control-model property
 * changes, and filter reloads. A scan takes one of these paths: a control's button or a
 * clipboard-style text change leads to OpenCameraScanEngine. That dispatches to a shared
 * CameraScanHandler (Cortex or Scandit) or to a ZXing scan. The scanned text is written back into
 * the SControlIO model and followed by PerformESMode. Edit texts are built from their SControl,
 * push GUI values back into the model on focus loss, and route Enter and Tab through
 * EditTextKeyPress. Filter controls share one FilterTimer that delays ExecuteFilter until typing
 * pauses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Database;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Speech;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Webkit;
using Android.Widget;
using AndroidCommon.Adapters;
using AndroidCommon.CameraScan;
using AndroidCommon.CustomControls;
using AndroidX.AppCompat.App;
using BaseMasterData;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using static Seldanix.Decoding.Scanner.DecodeEventArgs;
using Java.Util;
using UniversalImageLoader.Core;
using Xamarin.Essentials;
using static Android.Icu.Text.CaseMap;
using Color = Xamarin.Forms.Color;
using Environment = Android.OS.Environment;
using Permission = Android.Content.PM.Permission;
using Uri = Android.Net.Uri;
using ZXing;
using ZXing.Mobile;
using Stream = System.IO.Stream;
using static AndroidCommon.ActionHelper;
using static BaseMasterData.Shared.Util.SmartUtil;
using static BaseMasterData.Shared.Util.SmartHelper;
using Android.Net;

namespace AndroidCommon
{
    public partial class SmartActivity : AppCompatActivity, ISmartForm
    {
        #region EventHandlers

        /// <summary>
        /// All five conditions must hold. The last one hides the button on devices that have a
        /// hardware scanner, but only when the project config flag asks for that; without the flag,
        /// a hardware scanner makes no difference.
        /// </summary>
        public bool ShouldShowCameraScannerButton(SControlIO scIO)
        {
            return scIO.IsScanningAllowed
                   && scIO.HasCameraScannerButton
                   && SmartUtilLicense.LicenseDevice.HasCamera
                   && HasPreferenceEntry<SPreferenceEntryCameraScanEngine>(false)
                   && (!ProjectConfig.HideCameraButtonIfDeviceHasHardwareScanner || !SmartUtilLicense.LicenseDevice.HasHardwareScanner);
        }

        /// <summary>
        /// A control that opens its camera view on focus and is not yet selected is only selected
        /// here, with true, and OpenCameraScanEngine is not called directly. Every other click
        /// selects the control with false and then opens the engine at once.
        /// </summary>
        public async void ControlCameraScannerButtonClicked(SControlIO scIO)
        {
            if (scIO.ShowCameraScanViewOnGotFocus && scIO != SelectedSControl)
            {
                SelectSControl(scIO, true);
            }
            else
            {
                SelectSControl(scIO, false);
                await OpenCameraScanEngine(scIO);
            }
        }

        public void ControlCalendarButtonClicked(SControlDate scDate)
        {
            HideKeyboard();
            DataBindGuiControlWithSControl(scDate);

            // Parses with the control's DateFormat and SmartUtil.CurrentCulture. Empty input, or
            // input that doesn't match the format exactly, starts the picker on the current date
            // and time instead.
            var selectedDate = !String.IsNullOrEmpty(scDate.CurrentInput)
                                   && DateTime.TryParseExact(scDate.CurrentInput, scDate.DateFormat, SmartUtil.CurrentCulture, DateTimeStyles.None, out var text)
                                   ? text
                                   : DateTime.Now;

            // The pick callback writes the date back in the same DateFormat, so the next click can
            // parse it again with TryParseExact above.
            datePickerDialog = new SmartDatePickerDialog(
                selectedDate,
                scDate.DateControl == EDateControl.DatePickerSpinner,
                picked => { scDate.CurrentInput = picked.ToString(scDate.DateFormat); });

            datePickerDialog.Show(FragmentManager.BeginTransaction(), "datePicker");

            SelectSControl(scDate, false);
        }

        public void ControlTimeButtonClicked(SControlTime scTime)
        {
            HideKeyboard();
            DataBindGuiControlWithSControl(scTime);

            // default(DateTime) is midnight of year 1, so with SetDefaultTimeToNow off the picker
            // starts at 00:00 when there is no usable input.
            DateTime now = scTime.SetDefaultTimeToNow ? DateTime.Now : default(DateTime);
            // Unlike the date path, this uses DateTime.TryParse with the thread's current culture
            // and no fixed format.
            var selectedTime = !String.IsNullOrEmpty(scTime.CurrentInput)
                                   && DateTime.TryParse(scTime.CurrentInput, out var text)
                                   ? text
                                   : now;

            timePickerDialog = new SmartTimePickerDialog(
                selectedTime,
                async selectedDateTime =>
                {
                    // The picked value is formatted with TimeFormat before ES mode runs, so
                    // PerformESMode sees the new input.
                    scTime.CurrentInput = selectedDateTime.ToString(scTime.TimeFormat);
                    if (scTime.PerformEsModeAfterTimePicked)
                    {
                        await PerformESMode(scTime);
                    }
                });

            timePickerDialog.Show(FragmentManager.BeginTransaction(), "timePicker");

            SelectSControl(scTime, false);
        }

        public async void StartSpeechRecognizer()
        {
            // Without the checked package installed, the user gets an error (in German) asking
            // them to install the app, and no intent is started.
            if (!IsAppInstalled("com.google.android.googlequicksearchbox"))
            {
                await ShowError("Die Spracherkennung benötigt die Google App. Bitte installieren Sie diese über den Google PlayStore.");
                return;
            }

            var intent = new Intent(RecognizerIntent.ActionRecognizeSpeech);
            intent.PutExtra(RecognizerIntent.ExtraLanguageModel, "free_form");
            intent.PutExtra(RecognizerIntent.ExtraPrompt, SmartUtil.Translate("lang:speechRecognizerPromtSpeakNow", false));
            // These extras ask for 3000 ms silence thresholds and a 30000 ms minimum input length;
            // ExtraMaxResults 1 asks only for the best match.
            intent.PutExtra("android.speech.extras.SPEECH_INPUT_COMPLETE_SILENCE_LENGTH_MILLIS", 3000);
            intent.PutExtra("android.speech.extras.SPEECH_INPUT_POSSIBLY_COMPLETE_SILENCE_LENGTH_MILLIS", 3000);
            intent.PutExtra("android.speech.extras.SPEECH_INPUT_MINIMUM_LENGTH_MILLIS", 30000);
            intent.PutExtra(RecognizerIntent.ExtraMaxResults, 1);
            intent.PutExtra("android.speech.extra.LANGUAGE", Java.Util.Locale.Default);

            // Give control to Google app to ask for speech and get back
            // the speech in text format.
            StartActivityForResult(intent, SPEECH_RECOGNITION_DIALOG_REQUEST_CODE);
        }

        public void InitAutoComplete(SControlIO scIO, AutoCompleteTextView control)
        {
            // The adapter gets both the model and the view, so the list it shows is tied to this
            // control's autocomplete settings.
            var adapter = new AutoCompleteAdapter(this, scIO, control);
            control.Adapter = adapter;
            control.ItemClick += async (sender, args) =>
            {
                // args.Position indexes the adapter's current Items list, which is the list that
                // was shown when the user tapped.
                var selectedItem = adapter.Items[args.Position];
                scIO.CurrentInput = AutoCompleteHelper.GetAutoCompleteResultString(scIO, selectedItem);
                scIO.AutoCompleteSelectedItem = selectedItem;
                // For a barcode bound to the product table, the selected item is cast to
                // BaseCsProduct and stored as the global current product. The barcode type becomes
                // EAN13 only when the result string equals that product's Ean, and None otherwise.
                if (scIO is Barcode barcode && scIO.AutoCompleteDataTable == EDataTable.CsProduct)
                {
                    SmartUtil.CurrentProduct = (BaseCsProduct)scIO.AutoCompleteSelectedItem;
                    barcode.CurrentBarcodeType = scIO.CurrentInput == SmartUtil.CurrentProduct.Ean ? BarcodeType.EAN13 : BarcodeType.None;
                }

                // Validation defaults to passed when ValidateOnEnter is off. Both following steps
                // depend on it, and the action list always runs before ES mode.
                var validationResult = true;
                if (scIO.ValidateOnEnter)
                {
                    validationResult = await Validate(scIO);
                }

                // A null action list id compares as false here, so only a positive id triggers the
                // list.
                if (validationResult && scIO.AutoCompleteItemClickActionListId > 0)
                {
                    await PerformMainActionList(scIO.AutoCompleteItemClickActionListId.Value, "AutoCompleteItemClick");
                }

                if (validationResult && scIO.PerformEsModeAfterAutoCompleteSelect)
                {
                    await PerformESMode(scIO);
                }
            };

            if (control is SmartEditText sED)
            {
                // A null threshold becomes 0.
                sED.AutoCompleteThreshold = scIO.AutoCompleteThreshold ?? 0;

                // Shows the dropdown when clicked on the edittext
                sED.Touch += (sender, args) =>
                {
                    // Handled stays false so the normal touch handling, such as focus and caret
                    // placement, still runs. The list is opened only on the Down event, not again
                    // on Move or Up.
                    args.Handled = false;
                    if (args.Event.Action == MotionEventActions.Down)
                    {
                        sED.ShowAutoCompleteList();
                    }
                };
            }
            else
            {
                control.Threshold = scIO.AutoCompleteThreshold ?? 0;
            }
        }

        public void CloseCameraScanEngine()
        {
            // Clearing the field makes the next OpenCameraScanEngine create a fresh handler; with
            // no handler present, the call does nothing.
            CameraScanHandler?.RemoveCameraScanView();
            CameraScanHandler = null;
        }

        #region CameraScan

        /// <summary>
        /// An explicit engine argument overrides the control's configured engine. The method
        /// returns false for None, a denied camera permission or an exception (after showing it);
        /// after dispatching to an engine it returns true.
        /// </summary>
        public async Task<bool> OpenCameraScanEngine(SControlIO scIO, ECameraScanEngine? cameraScanEngine = null)
        {
            cameraScanEngine ??= scIO.GetCameraScanEngine();
            if (cameraScanEngine == ECameraScanEngine.None)
            {
                return false;
            }

            var permissionGranted = await CheckAndRequestPermission<Xamarin.Essentials.Permissions.Camera>("lang:errorPermissionDeniedCamera", true);
            if (!permissionGranted)
            {
                return false;
            }

            try
            {
                switch (cameraScanEngine)
                {
                    // Cortex reuses the shared handler and toggles it: a second call while it is
                    // activated stops scanning instead of starting again.
                    case ECameraScanEngine.Cortex:
                        if (CameraScanHandler == null)
                        {
                            CameraScanHandler = new CortexHandler(this);
                        }

                        if (CameraScanHandler.IsActivated)
                        {
                            CameraScanHandler.StopScanning(true);
                        }
                        else
                        {
                            CameraScanHandler.StartScanning();
                        }

                        break;
                    case ECameraScanEngine.Scandit:
                        if (CameraScanHandler == null)
                        {
                            CameraScanHandler = new ScanditHandler(this);
                        }

                        // When the fullscreen preference is true, the separate Scandit activity is
                        // used and the handler's scanning state is not toggled, although a handler
                        // is still created.
                        var overlayEnabled = this.GetPrefValue<bool>("cameraScanFullscreenEnabled");
                        if (overlayEnabled)
                        {
                            ShowScanditCameraScanner();
                        }
                        else
                        {
                            if (CameraScanHandler.IsActivated)
                            {
                                CameraScanHandler.StopScanning(true);
                            }
                            else
                            {
                                CameraScanHandler.StartScanning();
                            }
                        }

                        break;
                    case ECameraScanEngine.ZXing:
                        ShowZXingCameraScanner(scIO);
                        break;
                }

                return true;
            }
            catch (Exception e)
            {
                await ShowError(e);
                return false;
            }
        }

        /// <summary>
        /// Reacts only while the control is currently activated. Errors are logged as warnings and
        /// not rethrown, since this is async void and an unhandled exception would have no caller
        /// to reach.
        /// </summary>
        public async void BarcodeClipboardHandler(EditText editText, SControlIO scIO, AfterTextChangedEventArgs args)
        {
            if (scIO == null || !scIO.IsCurrentlyActivated())
            {
                return;
            }

            try
            {
                var text = editText.Text;
                int endIndex = text.IndexOf("]"); // nach ] ist Codeschema 
                int startIndex = text.IndexOf("["); // vor [ ist Letzter Scan 
                // Needs both a ']' and a later '['; anything else leaves the text alone.
                if (endIndex == -1 || startIndex == -1 || endIndex >= startIndex)
                {
                    return;
                }

                // The substring keeps both brackets. For "X]123[Y", ']' is at 1 and '[' at 5, so
                // Substring(1, 5) passes "]123[" on.
                text = text.Substring(endIndex, startIndex - endIndex + 1);

                await RedirectScanAndParseBarcode(scIO, editText, text);
            }
            catch (Exception e)
            {
                LogUtil.WriteWarningToLog("Catched exception in BarcodeClipboardHandler", e);
            }
            
        }

        /// <summary>
        /// Runs a single ZXing scan for the edit text bound to scIO and writes the result into both
        /// the view and the model. If no edit text is found, nothing happens.
        /// </summary>
        public async void ShowZXingCameraScanner(SControlIO scIO)
        {
            var editText = FindEditTextBySControl(scIO);
            if (editText == null)
            {
                return;
            }

            HideKeyboard();

            var zxingScanner = new CustomZXingMobileBarcodeScanner
            {
                UseCustomOverlay   = true,
            };

            var customOverlay  = LayoutInflater.FromContext(this).Inflate(Resource.Layout.ZxingOverlay, null);
            var zxingLabel     = customOverlay.FindViewById<TextView>(Resource.Id.zxingPlaceBarcode);
            var zxingAvoid     = customOverlay.FindViewById<TextView>(Resource.Id.zxingAvoidShadows);
            // zxingFlashButton is a field, so each scanner call replaces it with the button from
            // its own freshly inflated overlay.
            zxingFlashButton   = customOverlay.FindViewById<Button>(Resource.Id.zxingToggleFlashlight);

            zxingLabel.Text    = SmartUtil.Translate("lang:zxingPlaceBarcode", false);
            zxingAvoid.Text    = SmartUtil.Translate("lang:zxingAvoidShadows", false);
            zxingFlashButton.Text = SmartUtil.Translate("lang:zxingToggleFlashlight", false);

            zxingScanner.CustomOverlay = customOverlay;

            var cameraStandard = this.GetPrefValue<bool>("useFrontCameraIfAvailable");

            // With the front-camera preference on, the torch button is hidden and no click handler
            // is attached.
            if (cameraStandard)
            {
                // Wenn Frontkamera aktiv ist, dann Taschenlampen Toggle unsichtbar stellen
                zxingFlashButton.Visibility = ViewStates.Gone;
            }
            else
            {
                zxingFlashButton.Click += (sender, e) =>
                {
                    // false => turn off light && true => turn on light
                    zxingScanner.ToggleTorch();
                };
            }

            // IsZXingActive is true only while Scan is awaited and is reset as soon as it returns,
            // whether or not a code was read.
            IsZXingActive = true;
            var result = await zxingScanner.Scan
                                      (this
                                     , new MobileBarcodeScanningOptions
                                       {
                                           UseFrontCameraIfAvailable = cameraStandard
                                       }
                                      );

            IsZXingActive = false;

            // A null result (the scan was closed without a code) reselects the control with true
            // and leaves its input unchanged.
            if (result == null)
            {
                SelectSControl(scIO, true);
                return;
            }

            var type    = ConvertZXingToBarcodeType(result.BarcodeFormat);
            var barcode = result.Text;

            LogUtil.WriteInfoToLog($"Barcode scanned: '{barcode}', type: '{type}'");

            // The converter may rewrite both the text and the type through the refs, so the
            // allowed-type check below sees the converted type.
            ApplyBarcodeConverter(ref barcode, ref type);

            // A type that isn't allowed returns without a beep and without touching the edit text
            // or CurrentInput.
            var success = await SmartUtil.CheckBarcodeTypeAllowed(scIO, type, true);
            if (!success)
            {
                return;
            }

            // Beeps, then waits 150 ms before the type, view text and CurrentInput are set in that
            // order, and ES mode runs last.
            PlayBeep(EBeep.ScanBeep, false);
            await Task.Delay(150);

            scIO.CurrentBarcodeType = type;
            editText.Text           = barcode;
            scIO.CurrentInput       = barcode;

            await PerformESMode(scIO);
        }

        /// <summary>
        /// Picks the tallest resolution whose width/height ratio is within 0.3 of the display's
        /// long/short side ratio. For a 2340×1080 display the target is about 2.17: 1920×1080
        /// (1.78) is rejected and 2280×1080 (2.11) is accepted. An empty list, or no match, returns
        /// null.
        /// </summary>
        public CameraResolution SelectResolutionMatchingDisplayAspectRatio(List<CameraResolution> availableResolutions)
        {
            var aspectTolerance = .3;
            var portrait        = DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait;
            var displayHeight   = portrait ? DeviceDisplay.MainDisplayInfo.Height : DeviceDisplay.MainDisplayInfo.Width;
            var displayWidth    = portrait ? DeviceDisplay.MainDisplayInfo.Width : DeviceDisplay.MainDisplayInfo.Height;
            var targetRatio     = displayHeight / displayWidth;

            var result = availableResolutions.OrderByDescending(x => x.Height).FirstOrDefault(r => Math.Abs((double)r.Width / r.Height - targetRatio) < aspectTolerance);
            return result;
        }

        /// <summary>
        /// Uses the same overlay as ShowZXingCameraScanner but accepts only QR codes. It returns
        /// the text, or null when the scan is closed without a result. It doesn't set
        /// IsZXingActive, ignores the front-camera preference and always wires the torch button.
        /// </summary>
        public async Task<string> ShowZXingCameraScannerForCloudQrCode()
        {
            HideKeyboard();

            var zxingScanner = new CustomZXingMobileBarcodeScanner
            {
                UseCustomOverlay   = true,
            };

            var customOverlay  = LayoutInflater.FromContext(this).Inflate(Resource.Layout.ZxingOverlay, null);
            var zxingLabel     = customOverlay.FindViewById<TextView>(Resource.Id.zxingPlaceBarcode);
            var zxingAvoid     = customOverlay.FindViewById<TextView>(Resource.Id.zxingAvoidShadows);
            zxingFlashButton   = customOverlay.FindViewById<Button>(Resource.Id.zxingToggleFlashlight);

            zxingLabel.Text    = SmartUtil.Translate("lang:zxingPlaceBarcode", false);
            zxingAvoid.Text    = SmartUtil.Translate("lang:zxingAvoidShadows", false);
            zxingFlashButton.Text = SmartUtil.Translate("lang:zxingToggleFlashlight", false);

            zxingScanner.CustomOverlay = customOverlay;
            zxingFlashButton.Click     += (sender, e) =>
            {
                // false => turn off light && true => turn on light
                zxingScanner.ToggleTorch();
            };

            var result = await  zxingScanner.Scan
                                (this
                               , new MobileBarcodeScanningOptions
                                 {
                                     PossibleFormats = new List<BarcodeFormat> {BarcodeFormat.QR_CODE}
                                 }
                                );

            return result?.Text;
        }

        public void ShowScanditCameraScanner()
        {
            HideKeyboard();
            // The callback is stored in a static member of the scan activity, so it must be set
            // before StartActivity. Each call replaces it with one that reports to this activity.
            CustomScanditScanActivity.OnDidScan = async session =>
                                                  {
                                                      // Sessions without newly recognized codes are
                                                      // ignored; otherwise only the first new code is
                                                      // passed on.
                                                      if (session.NewlyRecognizedCodes.Count == 0)
                                                      {
                                                          return;
                                                      }

                                                      var barcode = session.NewlyRecognizedCodes.First();
                                                      var data    = barcode.Data;
                                                      var type    = ConvertScanditToBarcodeType(barcode.Symbology);

                                                      await OnDidCameraScan(data, type, true);
                                                  };

            // App key and camera choice come from preferences and are also static, read by the
            // activity once it starts.
            CustomScanditScanActivity.AppKey = this.GetPrefValue<string>("scanditAppKey", "");
            CustomScanditScanActivity.UseFrontCameraIfAvailable = this.GetPrefValue<bool>("useFrontCameraIfAvailable");
            StartActivity(typeof(CustomScanditScanActivity));
            LogUtil.WriteInfoToLog("Enter CustomScanditScanActivity");
        }

        #endregion CameraScan

        #region AddChildControls

        public SmartEditText InitSmartEditText(SControl sc)
        {
            // Numeric controls get the decimal or integer variant. The flag is true only when Min
            // is negative and a MinOperator is set: Min −10 with an operator gives true, while Min
            // −10 with EOperator.None gives false.
            SmartEditText control =  sc is SControlNumeric scNumeric 
                ? scNumeric.FloatAllowed 
                        ? new SmartEditTextNumericDecimal(this, scNumeric.Min < 0 && scNumeric.MinOperator != EOperator.None, sc)
                        : new SmartEditTextNumeric(this, scNumeric.Min < 0 && scNumeric.MinOperator != EOperator.None, sc)
                : new SmartEditText(this, sc);

            // The tag holds the control id and the child-control kind separated by ';'.
            control.Tag = sc.Id + ";" + EChildControl.Control;

            var layoutParams = new LinearLayout.LayoutParams(sc.ControlSize.WidthDip, sc.ControlSize.HeightDip, (float)sc.ControlSize.Weight);
            layoutParams.SetMargins(sc.ControlMargin.LeftDip, sc.ControlMargin.TopDip, sc.ControlMargin.RightDip, sc.ControlMargin.BottomDip);

            control.LayoutParameters = layoutParams;

            // A non-negative height smaller than twice the text size switches to wrap content. For
            // example, HeightDip 40 with TextSize 24 gives 40 < 48, so it wraps; with TextSize 16
            // it gives 40 < 32 false, so it keeps the set height.
            if (sc.ControlSize.Height >= 0 && sc.ControlSize.HeightDip < control.TextSize * 2)
            {
                // Text zentrieren
                control.LayoutParameters.Height = ViewGroup.LayoutParams.WrapContent;
            }

            InitEditText(sc, control);
            return control;
        }

        private void InitEditText(SControl sc, EditText editText)
        {
            // The page style is applied first, so the foreground colour, alignment and font set
            // below override it.
            ApplyPageStyleToSControl(sc, false, false, editText);

            editText.SetTextColor(ConvertColorToAndroidColor(sc.ControlForeColor));

            // Left alignment has no case and keeps the view's default.
            switch (sc.ControlHorizontalTextAlignment)
            {
                case EHorizontalTextAlignment.Center:
                    editText.TextAlignment = TextAlignment.Center;
                    break;
                case EHorizontalTextAlignment.Right:
                    editText.TextAlignment = TextAlignment.TextEnd;
                    break;
            }

            switch (sc.ControlFontAttributes)
            {
                case EFontAttributes.Bold:
                    editText.SetTypeface(editText.Typeface, TypefaceStyle.Bold);
                    break;
                case EFontAttributes.Italic:
                    editText.SetTypeface(editText.Typeface, TypefaceStyle.Italic);
                    break;
                case EFontAttributes.BoldItalic:
                    editText.SetTypeface(editText.Typeface, TypefaceStyle.BoldItalic);
                    break;
            }

            editText.Text = sc.CurrentInput;
            // Multiline controls anchor text at the top left instead of the default vertical
            // centring.
            if (!sc.SingleLine)
            {
                editText.Gravity = GravityFlags.Top | GravityFlags.Left;
            }

            if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean)
            {
                editText.SetMinLines(sc.MinLines);
            }

            // Max lines are applied only when MaxLines is positive and not below MinLines;
            // MinLines 3 with MaxLines 2 leaves the maximum unset. A null MaxLines also fails the
            // check.
            if (sc.MaxLines > 0 && sc.MinLines <= sc.MaxLines)
            {
                editText.SetMaxLines(sc.MaxLines.Value);
            }

            editText.HorizontalScrollBarEnabled = false;

            #region EventHandlers

            if (ProjectConfig.DeviceHasHardwareKeyboard)
            {
                // Option "Tastatur bei tatsächlicher Bildschirmberührung einblenden" nutzen
                editText.Click += (sender, args) => { ShowKeyboard(); };
            }

            // Losing focus pushes the view's value back into the model, so model code reads what
            // was typed without waiting for Enter.
            editText.FocusChange += (sender, args) =>
            {
                if (!args.HasFocus)
                {
                    DataBindGuiControlWithSControl(sc);
                }
            };

            // Key handling is attached only to IO controls contained in Scm's control list; a null
            // Scm attaches none.
            if (sc is SControlIO scIO && Scm?.SControls.Contains(sc) == true)
            {
                editText.KeyPress += (sender, args) => { EditTextKeyPress(scIO, editText, args); };
            }

            #endregion EventHandlers
        }

        /// <summary>
        /// Only Down events are handled. Cases that don't set Handled to false leave the event
        /// consumed, because Xamarin's key event args start out handled. So Enter and Tab don't
        /// reach the view when ES mode or tabbing runs.
        /// </summary>
        public async void EditTextKeyPress(SControlIO scIO, EditText editText, View.KeyEventArgs args)
        {
            if (args.Event.Action == KeyEventActions.Down)
            {
                if (scIO.ControlType == ControlType.TextBox)
                {
                    switch (args.KeyCode)
                    {
                        case Keycode.DpadRight:
                            // Right-arrow is swallowed only when the selection end is at the end
                            // of the text; elsewhere it moves the caret as usual.
                            args.Handled = editText.SelectionEnd == editText.Text.Length;
                            break;
                        case Keycode.Tab:
                            // Multiline controls that allow line breaks let Tab through to the
                            // view instead of moving to the next control.
                            if (!scIO.AllowLineBreakIfMultiline)
                            {
                                SelectSControl(SelectNextControlToTab(scIO));
                            }
                            else
                            {
                                args.Handled = false;
                            }

                            break;
                        case Keycode.Enter:
                        case Keycode.NumpadEnter:
                            // When line breaks are allowed, Enter inserts one and never triggers
                            // ES mode. Otherwise a rapid repeated Enter detected by DoubleEntered
                            // is dropped so ES mode doesn't run twice.
                            if (scIO.AllowLineBreakIfMultiline)
                            {
                                args.Handled = false;
                            }
                            else if (DoubleEntered())
                            {
                                // Do nothing, DoubleEntered
                            }
                            else
                            {
                                await PerformESMode(scIO);
                            }

                            break;
                        default:
                            args.Handled = false;
                            break;
                    }
                }
                else
                {
                    // Non-textbox controls always move on Tab and run ES mode on a single Enter.
                    switch (args.KeyCode)
                    {
                        case Keycode.Enter:
                        case Keycode.NumpadEnter:
                            if (DoubleEntered())
                            {
                                // Do nothing, DoubleEntered
                            }
                            else
                            {
                                await PerformESMode(scIO);
                            }

                            break;
                        case Keycode.Tab:
                            SelectSControl(SelectNextControlToTab(scIO));
                            break;
                        default:
                            args.Handled = false;
                            break;
                    }
                }
            }
            else
            {
                // Key-up and other actions are passed through untouched.
                args.Handled = false;
            }

            #endregion AddChildControls
        }

        #endregion EventHandlers

        #region OnSControlPropertyChanged

        public async void SControlPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            try
            {
                // The sender must be an SControl; any cast failure ends up in the catch below and
                // is only logged.
                var sc = (SControl)sender;
                switch (args.PropertyName)
                {
                    case nameof(SControl.ControlBackColor):
                        if (sc.ControlType == ControlType.TextBox)
                        {
                            var sED = FindSmartEditTextBySControl(sc);
                            if (sED != null)
                            {
                                // Runs the view update through RunOnUiThread, so property changes
                                // raised on other threads still reach the view.
                                RunOnUiThread(sED.Update);
                            }
                        }

                        break;
                    case nameof(SControl.CurrentInput):
                        ForceCurrentInputBindingUpdate(sc, sc.CurrentInput);
                        // Aggregate labels are not refreshed while isScanComplete is set, even
                        // though the binding update above still happens.
                        if (!isScanComplete && DoesInfluenceRefreshAggregateLabels(sc))
                        {
                            await RefreshAggregateLabels(sc);
                        }

                        break;

                    case nameof(SImage.ImageUri):
                        if (sc is SImage sImage)
                        {
                            var photoView = FindPhotoViewBySControl(sc);
                            // The photo view is looked up here, but the image load itself is
                            // queued on the UI thread.
                            RunOnUiThread(() => { DisplayImageWithProgressAndCaching(photoView, sImage.ImageUri); });
                        }

                        break;
                }
            }
            catch (Exception e)
            {
                LogUtil.WriteWarningToLog("Catched exception in SControlPropertyChanged", e);
            }
        }

        #endregion OnSControlPropertyChanged

        #region ActionEvents

        /// <summary>
        /// Can run on a thread-pool thread when called from the timer's Elapsed event. It is
        /// skipped while the activity is leaving.
        /// </summary>
        public async void ExecuteFilter()
        {
            if (IsLeaving)
            {
                return;
            }

            try
            {
                // Stopping the timer turns the auto-resetting System.Timers.Timer into a one-shot
                // that waits for the next text change.
                FilterTimer?.Stop();

                // All six reload flags are set, so a filter change refreshes data fully.
                var param = new FillDataParams(true, true, true, true, true, true);
                await FillDataAsync(param);
            }
            catch (Exception e)
            {
                LogUtil.WriteErrorToLog(e, "Catched exception in FillData in ExecuteFilterTimer");
            }
        }

        #endregion ActionEvents

        #region PrivateMembers

        public void FilterTextChanged(SControlIO scIO)
        {
            // Ignores non-filter controls and changes that arrive while the activity starts,
            // resumes or leaves.
            if (IsLeaving || IsStarting || IsResuming || !(scIO is SFilter))
            {
                return;
            }

            // Stopping and re-enabling the timer restarts the interval on each change. With an
            // interval of 500 ms, the filter runs 500 ms after the last keystroke.
            if (FilterTimer?.Enabled ?? false)
            {
                FilterTimer.Stop();
            }

            var sFilter = scIO as SFilter;

            // The model is synced from the view before either path runs, so the filter uses the
            // current text.
            DataBindGuiControlWithSControl(scIO);

            // Don't use timer for ro, combobox, etc.
            if (scIO.ControlType != ControlType.TextBox || !scIO.IsEditable || sFilter.FilterTextChangedTimerInterval <= 0)
            {
                // Read-only, non-textbox or zero-interval filters run immediately without the
                // timer.
                ExecuteFilter();
                return;
            }

            if (FilterTimer == null)
            {
                // The timer is created once with the interval of the filter that first needs it;
                // later calls only re-enable it and keep that interval.
                FilterTimer = new System.Timers.Timer(sFilter.FilterTextChangedTimerInterval);
                FilterTimer.Elapsed += (sender, args) => { ExecuteFilter(); };
                FilterTimer.Start();
            }
            else
            {
                FilterTimer.Enabled = true;
            }
        }

        #endregion PrivateMembers
    }
}
