using ZXing.Mobile;

namespace AndroidCommon.CameraScan
{
    /// <summary>
    /// ZXing camera scanner of the app; it is shown with the app's own overlay (ZxingOverlay:
    /// hints and the flashlight toggle), which the caller sets as CustomOverlay.
    /// </summary>
    public class CustomZXingMobileBarcodeScanner : MobileBarcodeScanner
    {
    }
}
