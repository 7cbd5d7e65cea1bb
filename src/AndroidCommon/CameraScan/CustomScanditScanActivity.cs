using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.App;
using BaseMasterData.Shared.Util;
using ScanditBarcodePicker.Android;
using ScanditBarcodePicker.Android.Recognition;

namespace AndroidCommon.CameraScan
{
    /// <summary>
    /// Full screen Scandit camera scan. AppKey, UseFrontCameraIfAvailable and OnDidScan are set
    /// before the activity is started; the first scan session with a code is handed to OnDidScan
    /// and closes the activity, as does a licence that cannot be validated.
    /// </summary>
    [Activity(Theme = "@style/Theme.AppCompat.Light.NoActionBar.FullScreen", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class CustomScanditScanActivity : AppCompatActivity
    {
        public static string AppKey;
        public static bool UseFrontCameraIfAvailable;
        public static Func<ScanSession, Task> OnDidScan;

        private BarcodePicker barcodePicker;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ScanditLicense.AppKey = AppKey;
            var scanSettings = ScanSettings.Create();
            scanSettings.DeviceName = SmartUtil.DeviceId;
            scanSettings.CameraFacingPreference = UseFrontCameraIfAvailable ? ScanSettings.CameraFacingFront : ScanSettings.CameraFacingBack;
            foreach (int symbology in Barcode.AllSymbologies)
            {
                scanSettings.SetSymbologyEnabled(symbology, true);
            }

            barcodePicker = new BarcodePicker(this, scanSettings);
            barcodePicker.Scan += (sender, args) =>
            {
                if (args.P0.NewlyRecognizedCodes.Count == 0)
                {
                    return;
                }
                barcodePicker.StopScanning();
                // The form that waits for the code runs its handling on the UI thread.
                RunOnUiThread(async () =>
                {
                    Finish();
                    if (OnDidScan != null)
                    {
                        await OnDidScan(args.P0);
                    }
                });
            };
            barcodePicker.LicenseValidation += (sender, args) =>
            {
                LogUtil.WriteInfoToLog("Scandit: licenseStatus = " + args.P0);
                Finish();
            };

            SetContentView(barcodePicker);
        }

        protected override void OnResume()
        {
            base.OnResume();
            barcodePicker.StartScanning();
        }

        protected override void OnPause()
        {
            barcodePicker.StopScanning();
            base.OnPause();
        }
    }
}
