// Stand-in for the vendor's camera/OCR library (DE.Seldanix.Cameralibrary.Data, DE.Seldanix.Ocrlibrary): only the
// called members. An OCR scan waits for the text the host console's `scan` command gives (Vendor.ScannerStandIns)
// and reports it as the recognised name; Back on the console cancels it (null).
using System.Threading.Tasks;
using Android.App;
using Android.OS;

namespace DE.Seldanix.Ocrlibrary
{
    public class OcrEngine
    {
        public enum Algorithm { ScanOnly, ScanAndParse }
    }
}

namespace DE.Seldanix.Cameralibrary.Data
{
    public class CameraOptions
    {
        public DE.Seldanix.Ocrlibrary.OcrEngine.Algorithm Option { get; set; }
        public bool OnlyRecipient { get; set; }
        public bool OnlyName { get; set; }
    }

    public class ExtractedEntities
    {
        public string Name { get; set; }
    }

    public class ExtractedInformation
    {
        public bool IsRecipient { get; set; }
        public ExtractedEntities ExtractedEntities { get; set; }
    }

    public class OcrResult : Java.Lang.Object, IParcelable
    {
        public bool ScanParseSuccess { get; set; }
        public ExtractedInformation[] ExtractedInformation { get; set; } = new ExtractedInformation[0];
    }

    public class OcrScanner
    {
        public Task<OcrResult> Scan(Activity activity, CameraOptions options)
        {
            var tcs = new TaskCompletionSource<OcrResult>();
            System.IDisposable registration = null;
            registration = Vendor.ScannerStandIns.Register("OCR camera scan", true, (text, symbology) =>
            {
                registration.Dispose();
                var found = !string.IsNullOrWhiteSpace(text);
                tcs.TrySetResult(new OcrResult
                {
                    ScanParseSuccess = found,
                    ExtractedInformation = found ? new[] { new ExtractedInformation { IsRecipient = options?.OnlyRecipient == true, ExtractedEntities = new ExtractedEntities { Name = text.Trim() } } } : new ExtractedInformation[0]
                });
                return true;
            }, () => { registration.Dispose(); tcs.TrySetResult(null); });
            return tcs.Task;
        }
    }
}
