/*
 * Runs a Scandit BarcodePicker as the camera scan engine for the shared CameraScanHandler base.
 * Init reads preferences to build the scan settings (enabled symbologies, length ranges, color
 * inversion, scan area, optional matrix multi-scan), hooks the scan and license events and adds
 * the hidden picker with its border and cancel overlays to the root layout. StartScanning,
 * PauseScanning, ResumeScanning and StopScanning move the picker between states through the shared
 * IsRunning, IsPaused, IsActivated and IsProcessingScan flags. Recognized codes go to the
 * activity's OnDidCameraScan: in multi-scan mode as one batch inside a DataCapture transaction,
 * otherwise one scan at a time with the picker paused until the codes are handled.
 */
using static Seldanix.Decoding.Scanner.DecodeEventArgs;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using System;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using Xamarin.Essentials;
using System.Diagnostics;
using Android.Views.Animations;
using Android.Runtime;
using ScanditBarcodePicker.Android.Recognition;
using Android.App;
using Android.Views;
using ScanditBarcodePicker.Android;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.SmartClasses.ActionClasses;

namespace AndroidCommon.CameraScan {
	/// <summary>
	/// Verwaltet die CameraScanView von Scandit
	/// </summary>
	public class ScanditHandler : CameraScanHandler {
		private BarcodePicker barcodePicker;
        /// <summary>
        /// Read once in Init; it decides both which scan settings are applied and which branch of
        /// OnCameraScannerScan handles a session.
        /// </summary>
        private bool multiScanEnabled;
        /// <summary>
        /// Minimum number of codes the session must show before a multi-scan batch is processed.
        /// </summary>
        private int multiScanCount;
        /// <summary>
        /// Holds newly recognized codes from frames that were below the threshold; emptied when a
        /// batch is formed and on every StartScanning.
        /// </summary>
        private readonly List<Barcode> pendingMultiScanCodes = new List<Barcode>();

		public ScanditHandler(SmartActivity activity) : base(activity) {
            Init();
		}
        
        private void Init() {
            // The app key has to be set before the picker is created below; the license handler
            // reads the same preference again to see whether the key changed.
            ScanditLicense.AppKey = Activity.GetPrefValue("scanditAppKey", "");

            var scanSettings = ScanSettings.Create();
			scanSettings.DeviceName = SmartUtil.DeviceId;

			SetBarcodeSettings(scanSettings);

            multiScanEnabled = Activity.GetPrefValue("cameraScanMatrixScanEnabled", false);
            // Int32.Parse throws if the stored text isn't an integer; the default "1" lets any
            // single visible code form a batch.
            multiScanCount = Int32.Parse(Activity.GetPrefValue("cameraScanMultiScanCount", "1"));

            // RectF values are fractions of the view: multi-scan uses the full width and the top
            // 70% of the height, single scan only a thin band from 45% to 55% of the height. Both
            // orientations get the same area.
            var activeArea = multiScanEnabled ? new RectF(0f, 0f, 1f, 0.7f) : new RectF(0f, 0.45f, 1f, 0.55f);
            scanSettings.SetActiveScanningArea(ScanOrientation.Portrait, activeArea);
            scanSettings.SetActiveScanningArea(ScanOrientation.Landscape, activeArea);
            scanSettings.RestrictedAreaScanningEnabled = true;

            if (multiScanEnabled) {
                scanSettings.MatrixScanEnabled = true;
                scanSettings.MaxNumberOfCodesPerFrame = 10;
                // Combined with matrix scan and up to 10 codes per frame, -1 makes the picker
                // report a code once per session instead of after a timeout. That is why the
                // handler keeps NewlyRecognizedCodes until their batch is handled.
                scanSettings.CodeDuplicateFilter = -1;
            }

            // Created hidden; StartScanning makes it visible and StopScanning hides it again.
            barcodePicker = new BarcodePicker(Activity, scanSettings) {Visibility = ViewStates.Gone};
            
            barcodePicker.Scan += OnCameraScannerScan;
			// Captured by the handler below, so it persists across license events and makes each
			// failure be handled once.
			var validationFailed = false;
            barcodePicker.LicenseValidation += (sender, args) => {
                // Later validation events are ignored until the flag is reset by a changed key.
                if (validationFailed) {
                    return;
                }
                validationFailed = true;

                LogUtil.WriteInfoToLog("Scandit: licenseStatus = " + args.P0);
                LogUtil.WriteInfoToLog("Scandit license not activated, checking for new sublicense");
                // If the license check produces a different app key, the key is swapped and the
                // flag reset, so another failure is handled again; in every other case the engine
                // is closed and the error shown.
                if (SmartUtilLicense.CheckAllLicenses()) {
                    var newScanditAppKey = Activity.GetPrefValue("scanditAppKey", "");
                    if (newScanditAppKey != ScanditLicense.AppKey) {
                        ScanditLicense.AppKey = newScanditAppKey;
                        validationFailed = false;
                        return;
                    }
                }

                Activity.CloseCameraScanEngine();
                Activity.ShowError("Die Lizenz für die Kamera Scan-Engine CS02SC konnte nicht aktiviert werden! Fehler: " +
                    args.P0);
            };

            if (multiScanEnabled) {
                // The picker's own beep is off because the multi-scan path plays a scan beep and a
                // good beep itself.
                barcodePicker.OverlayView.SetBeepEnabled(false);
                barcodePicker.OverlayView.SetGuiStyle(ScanOverlay.GuiStyleLocationsOnly);
            }

            var overlayView = barcodePicker.OverlayView;
            // Removing first keeps the handler subscribed at most once.
            overlayView.Touch -= OnOverlayViewOnTouch;

            if (TriggerCameraScanWithVolumeDown) {
                overlayView.Touch += OnOverlayViewOnTouch;
            }

            if (!multiScanEnabled) {
                // Width and height both come out as 0.96 - 0.2 = 0.76; the viewfinder is only
                // sized in single-scan mode.
                var rectangle = new RectF(0.2f, 0.2f, 0.96f, 0.96f);
                var width = rectangle.Right - rectangle.Left;
                var height = rectangle.Bottom - rectangle.Top;

                barcodePicker.OverlayView.SetViewfinderPortraitDimension(width, height); // Set the rect of interest
                barcodePicker.OverlayView.SetViewfinderLandscapeDimension(width, height); // Set the rect of interest
            }

            // The border view fills the overlay; the cancel view is added after it so it is drawn
            // on top.
            overlayView.AddView(OverlayBorderRectangleView, new RelativeLayout.LayoutParams(
                RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent));
            overlayView.AddView(OverlayCancelView);

            AddCameraScanViewToRootLayout(barcodePicker);
		}

        /// <summary>
        /// Each Scandit symbology is enabled unless the preference restricts scanning to allowed
        /// types and its converted type is missing from that list; defaults for the extra decoder
        /// settings come from SPreferenceEntryDecoderParameter.
        /// </summary>
        private void SetBarcodeSettings(ScanSettings settings) {
            var onlyAllowedTypes = Activity.GetPrefValue("cameraScanIgnoreNotAllowedBarcodeTypes", false);
            var allowedTypes = SmartUtil.GetAllBarcodeTypesAllowed();
            var sppSdp = new SPreferenceEntryDecoderParameter();

			foreach (int symbology in Barcode.AllSymbologies) {
                var enableSymbology = !onlyAllowedTypes || allowedTypes.Contains(symbology.ConvertScanditToBarcodeType());
                settings.SetSymbologyEnabled(symbology, enableSymbology);

                if (symbology == Barcode.SymbologyCode128) {
                    // The two lengths form an inclusive range of active symbol counts, e.g. 4 and
                    // 6 enable counts 4, 5 and 6.
                    var c128L1 = Convert.ToInt16(Activity.GetPrefValue("decoderParameterCode128Length1", sppSdp.Code128Length1));
                    var c128L2 = Convert.ToInt16(Activity.GetPrefValue("decoderParameterCode128Length2", sppSdp.Code128Length2));
                    var c128Inv = Activity.GetPrefValue("decoderParameterCode128Inverted", sppSdp.Code128ColorInverted);

                    settings.GetSymbologySettings(symbology).SetActiveSymbolCounts(GenerateSymbologyCountsArray(c128L1, c128L2));
                    settings.GetSymbologySettings(symbology).ColorInvertedEnabled = c128Inv;
                } else if (symbology == Barcode.SymbologyCode25) {
                    var c25L1 = Convert.ToInt16(Activity.GetPrefValue("decoderParameterCode25Length1", sppSdp.Code25Length1));
                    var c25L2 = Convert.ToInt16(Activity.GetPrefValue("decoderParameterCode25Length2", sppSdp.Code25Length2));
                    var c25Inv = Activity.GetPrefValue("decoderParameterCode25ColorInverted", sppSdp.Code25ColorInverted);

                    settings.GetSymbologySettings(symbology).SetActiveSymbolCounts(GenerateSymbologyCountsArray(c25L1, c25L2));
                    settings.GetSymbologySettings(symbology).ColorInvertedEnabled = c25Inv;
                } else if (symbology == Barcode.SymbologyCode39) {
                    var c39L1 = Convert.ToInt16(Activity.GetPrefValue("decoderParameterCode39Length1", sppSdp.Code39Length1));
                    var c39L2 = Convert.ToInt16(Activity.GetPrefValue("decoderParameterCode39Length2", sppSdp.Code39Length2));
                    var c39Inv = Activity.GetPrefValue("decoderParameterCode39ColorInverted", sppSdp.Code39ColorInverted);

                    settings.GetSymbologySettings(symbology).SetActiveSymbolCounts(GenerateSymbologyCountsArray(c39L1, c39L2));
                    settings.GetSymbologySettings(symbology).ColorInvertedEnabled = c39Inv;
                } else if (symbology == Barcode.SymbologyInterleaved2Of5) {
                    var itfL1 = Convert.ToInt16(Activity.GetPrefValue("decoderParameterItfLength1", sppSdp.ItfLength1));
                    var itfL2 = Convert.ToInt16(Activity.GetPrefValue("decoderParameterItfLength2", sppSdp.ItfLength2));
                    var itfInv = Activity.GetPrefValue("decoderParameterItfColorInverted", sppSdp.ItfColorInverted);

                    settings.GetSymbologySettings(symbology).SetActiveSymbolCounts(GenerateSymbologyCountsArray(itfL1, itfL2));
                    settings.GetSymbologySettings(symbology).ColorInvertedEnabled = itfInv;
                } else if (symbology == Barcode.SymbologyAztec) {
                    // The 2D symbologies only get the color inversion setting, no length range.
                    var aztecInv = Activity.GetPrefValue("decoderParameterAztecColorInverted", sppSdp.AztecColorInverted);
                    settings.GetSymbologySettings(symbology).ColorInvertedEnabled = aztecInv;
                } else if (symbology == Barcode.SymbologyDataMatrix) {
                    var dataMatrixInv = Activity.GetPrefValue("decoderParameterDataMatrixColorInverted", sppSdp.DataMatrixColorInverted);
                    settings.GetSymbologySettings(symbology).ColorInvertedEnabled = dataMatrixInv;
                } else if (symbology == Barcode.SymbologyDotcode) {
                    var dotCodeInv = Activity.GetPrefValue("decoderParameterDotcodeColorInverted", sppSdp.DotCodeColorInverted);
                    settings.GetSymbologySettings(symbology).ColorInvertedEnabled = dotCodeInv;
                }
            }
        }

        public override void RemoveCameraScanView() {
            // Passing true also clears IsActivated; the scan handler is detached so the removed
            // picker no longer feeds this object.
            StopScanning(true);

            barcodePicker.Scan -= OnCameraScannerScan;
            RemoveCameraScanViewFromRootLayout(barcodePicker);
        }

        public override void OnConfigurationChanged() { }

        private async void OnCameraScannerScan(object sender, ScanEventArgs args) {
            // Sessions arriving after StopScanning are dropped.
            if (!IsRunning) {
                return;
            }

            var session = args.P0;

            if (multiScanEnabled) {
                var codeList = session.AllRecognizedCodes;
                // Nothing is processed until at least multiScanCount codes are visible in the
                // session. Codes first seen before that are held back, and the whole batch is then
                // handled at once.
                if (!codeList.Any() || codeList.Count < multiScanCount) {
                    pendingMultiScanCodes.AddRange(session.NewlyRecognizedCodes);
                    return;
                }

                // Example with multiScanCount 3: a frame showing 2 codes puts both into the
                // pending list; a later frame showing 3 with one new code yields a batch of the 2
                // pending plus the new one.
                var barcodes = pendingMultiScanCodes.Concat(session.NewlyRecognizedCodes).ToList();
                pendingMultiScanCodes.Clear();

                // Polls every 100 ms until no other scan is being handled and the handler isn't
                // blocked; the await keeps the event thread free meanwhile.
                while (IsBlocked() || IsProcessingScan) {
                    await Task.Delay(100);
                }
                IsProcessingScan = true;
                Activity.PlayBeep(EBeep.ScanBeep);

                LastScanMillis = SystemClock.ElapsedRealtime();

                // A transaction is begun only when none is open, and committed or rolled back only
                // in that case, so an outer transaction stays with whoever opened it.
                var isInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
                if (!isInTransaction) {
                    DataAccess.BeginTransaction(EDatabase.DataCapture);
                }

                var actionList = Activity.Scm.PageActionLists.Find(x => x.Id == Activity.Scm.EsModeActionListId);
                // The per-code good beep is suppressed; one good beep follows a batch that
                // succeeds.
                actionList.PlayGoodBeepOnSuccess = false;

                var success = true;

                // Codes with empty data are skipped; the first OnDidCameraScan returning false
                // stops the batch and leads to a rollback of this handler's transaction.
                foreach (var barcode in barcodes.Where(x => !string.IsNullOrEmpty(x.Data))) {
                    var decodedData = barcode.Data.EscapeChars();
                    var barcodeType = barcode.Symbology.ConvertScanditToBarcodeType();
                    var moveToNext = await Activity.OnDidCameraScan(decodedData, barcodeType, true);
                    if (moveToNext == false) {
                        success = false;
                        break;
                    }
                }

                if (success) {
                    if (!isInTransaction) {
                        DataAccess.CommitTransaction(EDatabase.DataCapture);
                    }

                    if (multiScanEnabled) {
                        Activity.PlayBeep(EBeep.GoodBeep);
                    }
                }
                else if(!isInTransaction) {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }

                IsProcessingScan = false;
            } else {
                // While blocked, a single-scan session is dropped rather than queued.
                if (IsBlocked()) {
                    return;
                }

                var barcodes = session.NewlyRecognizedCodes.Where(x => !string.IsNullOrEmpty(x.Data)).ToList();
                if (barcodes.Count == 0) {
                    return;
                }

                // Marks a scan in flight until the UI-thread handler below finishes; every exit
                // path of that handler clears it.
                IsProcessingScan = true;

                // The picker's first child is the view whose preview gets cached.
                var currentView = barcodePicker.GetChildAt(0);
                if (EnableCacheCameraPreviewBitmapAfterScan) {
                    CacheCameraPreviewBitmap(currentView);
                }

                Activity.PlayBeep(EBeep.ScanBeep);

                // Pausing stops further codes arriving while these are handled; LastScanMillis
                // starts the ScanDelay window that ResumeScanning waits out.
                PauseScanning();
                GC.Collect();

                LastScanMillis = SystemClock.ElapsedRealtime();
                Activity.RunOnUiThread(async () => {
                    // If the activity is leaving or scanning was stopped meanwhile, only the flag
                    // is cleared and no code is passed on.
                    if (Activity.IsLeaving || !IsRunning) {
                        IsProcessingScan = false;
                        return;
                    }

                    foreach (var barcode in barcodes) {
                        var decodedData = barcode.Data.EscapeChars();
                        var barcodeType = barcode.Symbology.ConvertScanditToBarcodeType();

                        var moveToNext = await Activity.OnDidCameraScan(decodedData, barcodeType, true);
                        if (moveToNext == false) {
                            break;
                        }
                    }

                    // Fullscreen scanning ends and deactivates after one scan; without the
                    // volume-down trigger scanning resumes with the border hidden; with it, only a
                    // touch still held on the border resumes.
                    if (RunInFullscreen) {
                        StopScanning(true);
                    } else if (!TriggerCameraScanWithVolumeDown) {
                        ResumeScanning(false);
                    } else {    // bei CameraScanWithVolumeDown => nur fortsetzen wenn weiter gedrückt wird
                        if (IsTouchDownOnBorderRectangleView) {
                            ResumeScanning(true);
                        }
                    }

                    IsProcessingScan = false;
                });
            }
        }

        public override void StartScanning() {
            // Calling it while already running changes nothing.
            if (IsRunning) {
                return;
            }

            Activity.HideKeyboard();
            HideBorder();
            barcodePicker.Visibility = ViewStates.Visible;

            barcodePicker.StartScanning();

            IsActivated = true;
            IsRunning = true;
            IsProcessingScan = false;
            // Codes pending from an earlier session must not join the first batch of this one.
            pendingMultiScanCodes.Clear();

            // IsPaused is forced false so PauseScanning's guard passes and the picker really
            // pauses; with the volume-down trigger it then stays paused until a touch resumes it.
            IsPaused = false;
            PauseScanning();

            if (!TriggerCameraScanWithVolumeDown) {
                ResumeScanning(false);
            }
        }

        public override void PauseScanning() {
            // Pausing twice or while stopped does nothing.
            if (IsPaused || !IsRunning) {
                return;
            }
            IsPaused = true;
            barcodePicker.PauseScanning();
            HideBorder();
        }

        /// <summary>
        /// IsPaused is cleared first, so a PauseScanning call during the wait sets it again and the
        /// background loop exits without resuming; otherwise it polls every 50 ms until not blocked
        /// and ScanDelay milliseconds have passed since LastScanMillis, e.g. ScanDelay 1000 and a
        /// scan 300 ms ago gives about 700 ms more waiting.
        /// </summary>
        public override async void ResumeScanning(bool showBorder) {
            if (!IsPaused || !IsRunning) {
                return;
            }
            IsPaused = false;

            if (showBorder) {
                ShowBorder();
            }

            await Task.Factory.StartNew(() => {
                do {
                    if (IsPaused || !IsRunning) {
                        return;
                    }
                    Thread.Sleep(50);
                } while (IsBlocked() || SystemClock.ElapsedRealtime() - LastScanMillis < ScanDelay);

                IsPaused = false;
                barcodePicker.ResumeScanning();
            });
        }

        /// <summary>
        /// IsActivated is cleared even when not running; the picker is hidden on the UI thread and
        /// stopped on a background task.
        /// </summary>
        public override async void StopScanning(bool deactivate) {
            if (deactivate) {
                IsActivated = false;
            }

            if (!IsRunning) {
                return;
            }

            IsRunning = false;

            Activity.RunOnUiThread(() => {
                barcodePicker.Visibility = ViewStates.Gone;
            });

            await Task.Factory.StartNew(() => {
                barcodePicker.StopScanning();
            });

            GC.Collect();
        }

        /// <summary>
        /// Builds the inclusive range from..to, e.g. 7 and 10 give {7, 8, 9, 10}; when from is
        /// greater than to the array is empty.
        /// </summary>
        private static short[] GenerateSymbologyCountsArray(short from, short to) {
            var list = new List<short>();

            for (var i = from; i <= to; i++) {
                list.Add(i);
            }

            return list.ToArray();
        }
    }
}
