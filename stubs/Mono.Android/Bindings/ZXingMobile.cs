// Stand-in for ZXing.Net.Mobile's Android camera scanner (ZXing.Mobile): only the called members. A scan waits
// for the code the host console's `scan` command gives (Vendor.ScannerStandIns) and returns it as a ZXing.Result;
// Back on the console cancels it (null), as closing the camera screen does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using ZXing;

namespace ZXing.Mobile
{
    public class CameraResolution
    {
        public int Width { get; set; }
        public int Height { get; set; }
    }

    public class MobileBarcodeScanningOptions
    {
        public List<BarcodeFormat> PossibleFormats { get; set; } = new List<BarcodeFormat>();
        public bool? UseFrontCameraIfAvailable { get; set; }
    }

    public class MobileBarcodeScanner
    {
        public static void Initialize(Application app) { }

        public bool UseCustomOverlay { get; set; }
        public View CustomOverlay { get; set; }
        public bool IsTorchOn { get; private set; }
        internal bool scanning;

        public void ToggleTorch() => IsTorchOn = !IsTorchOn;

        /// <summary>Opens the camera screen (ZxingActivity, showing the custom overlay) until a code comes or Back cancels.</summary>
        public Task<Result> Scan(Context context, MobileBarcodeScanningOptions options)
        {
            var formats = options?.PossibleFormats ?? new List<BarcodeFormat>();
            var tcs = new TaskCompletionSource<Result>();
            IDisposable registration = null;
            scanning = true;
            void Done(Result result)
            {
                scanning = false;
                registration.Dispose();
                ZxingActivity.Close(this);
                tcs.TrySetResult(result);
            }
            registration = Vendor.ScannerStandIns.Register("ZXing camera scan", true, (code, symbology) =>
            {
                var format = FormatOf(symbology, formats);
                if (format == null) return false;
                Done(new Result(code, null, null, format.Value));
                return true;
            }, () => Done(null));
            if (context != null) ZxingActivity.Open(context, this, () => Done(null));
            return tcs.Task;
        }

        /// <summary>The format of a scanned code, or null when the scan is set to formats the code is not of.</summary>
        static BarcodeFormat? FormatOf(string symbology, List<BarcodeFormat> formats)
        {
            var s = Vendor.ScannerStandIns.Norm(symbology);
            if (s.Length == 0) return formats.Count == 1 ? formats[0] : (BarcodeFormat)0;
            var known = Enum.GetValues(typeof(BarcodeFormat)).Cast<BarcodeFormat>()
                .Where(f => Vendor.ScannerStandIns.Norm(f.ToString()).StartsWith(s)).ToList();
            if (formats.Count == 0) return known.FirstOrDefault();
            var allowed = known.Where(formats.Contains).ToList();
            return allowed.Count > 0 ? allowed[0] : (BarcodeFormat?)null;
        }
    }

    /// <summary>The camera screen of a scan: it shows the scanner's custom overlay; Back cancels the scan.</summary>
    [Activity(Label = "ZXing camera scan")]
    public class ZxingActivity : Activity
    {
        static MobileBarcodeScanner opening;
        static Action openingCancel;
        MobileBarcodeScanner scanner;
        Action cancel;
        static readonly List<ZxingActivity> open = new List<ZxingActivity>();

        internal static void Open(Context context, MobileBarcodeScanner scanner, Action cancel)
        {
            opening = scanner; openingCancel = cancel;
            context.StartActivity(new Intent(context, typeof(ZxingActivity)));
        }

        internal static void Close(MobileBarcodeScanner scanner)
        {
            List<ZxingActivity> mine;
            lock (open) mine = open.Where(a => a.scanner == scanner).ToList();
            foreach (var a in mine) a.RunOnUiThread(a.Finish);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            scanner = opening; cancel = openingCancel;
            lock (open) open.Add(this);
            if (scanner == null || !scanner.scanning) { Finish(); return; }
            SetContentView(scanner.UseCustomOverlay && scanner.CustomOverlay != null ? scanner.CustomOverlay : new TextView(this) { Text = "Scanning ..." });
        }

        public override void OnBackPressed() => cancel();

        protected override void OnDestroy()
        {
            lock (open) open.Remove(this);
            base.OnDestroy();
        }
    }
}
