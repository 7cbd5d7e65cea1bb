using BaseMasterData.Shared.Util;
using static Seldanix.Decoding.Scanner.DecodeEventArgs;

namespace AndroidCommon.CameraScan
{
    public static class ScanditExtensions
    {
        /// <summary>
        /// The barcode type of a Scandit symbology (see SmartHelper.ConvertScanditToBarcodeType).
        /// </summary>
        public static BarcodeType ConvertScanditToBarcodeType(this int symbology)
        {
            return SmartHelper.ConvertScanditToBarcodeType(symbology);
        }
    }
}
