// Stand-in for the connector library of the "Barcode Keyboard" app (BarcodeKeyboardConnector, Bk* types): only the
// called members. That app is not installed on this host, so IsInstalled is false and settings sent to it stay here.
using System.Collections.Generic;
using Android.Content;

namespace BarcodeKeyboardConnector
{
    /// <summary>Symbologies as bit flags; CODE128, CODE39, EAN13 and EAN8 are the older names of the same bits.</summary>
    [System.Flags]
    public enum BkBarcodeFormat
    {
        Unknown = 0, AZTEC = 1, CODABAR = 2, CODE_39 = 4, CODE_93 = 8, CODE_128 = 16, DATA_MATRIX = 32, EAN_8 = 64, EAN_13 = 128, ITF = 256,
        MAXICODE = 512, PDF_417 = 1024, QR_CODE = 2048, RSS_14 = 4096, RSS_EXPANDED = 8192, UPCA = 16384, UPCE = 32768, UPC_EAN_EXTENSION = 65536,
        MSI = 131072, PLESSEY = 262144, CODE_11 = 1048576,
        CODE128 = CODE_128, CODE39 = CODE_39, EAN13 = EAN_13, EAN8 = EAN_8
    }

    public enum BkBackButtonMode { Default, CloseDataInputAppWithBk }
    public enum BkCamScannerStartupState { Deactivated, Activated, Disabled = Deactivated, Enabled = Activated }
    public enum BkSoftinputMode { None, Keyboard, Camera, CameraKeyboard, CameraFullscreen, CameraFullscreenKeyboard }
    public enum BkScanButtonMode { Invisible, Visible, AccessibleButton, Disabled, EnableCamera, EnableCameraKeyboard }

    public class BkFormatSettings
    {
        public bool ConvertToEan13 { get; set; }
    }

    public class BkSettings
    {
        BkSettings() { }
        public static BkSettings Create() => new BkSettings();

        public BkBackButtonMode BackButtonMode { get; set; }
        public BkCamScannerStartupState CamScannerStartupState { get; set; }
        public BkSoftinputMode SoftinputMode { get; set; }
        public BkScanButtonMode ScanButtonMode { get; set; }
        public List<BkBarcodeFormat> PossibleFormats { get; set; } = new List<BkBarcodeFormat>();
        public bool DataAimId { get; set; }
        public string DataPrefix { get; set; }
        public string DataSuffix { get; set; }
        public BkFormatSettings FormatUpcA { get; } = new BkFormatSettings();
        public BkFormatSettings FormatUpcE { get; } = new BkFormatSettings();
    }

    public static class BkConnector
    {
        /// <summary>The settings last sent for the app; null means its defaults.</summary>
        public static BkSettings Current { get; private set; }

        public static bool IsInstalled => false;
        public static void SetSettings(Context context, BkSettings settings) => Current = settings;
        public static void SetSettingsDefault(Context context) => Current = null;
    }
}
