using BaseMasterData.Shared.SmartClasses.TopClasses;
using static Seldanix.Decoding.Scanner.DecodeEventArgs;

namespace AndroidCommon
{
    /// <summary>
    /// A scanned barcode waiting in the scan queue of a form, with the field it was scanned into.
    /// </summary>
    public class ScanJob
    {
        public SControlIO ScIO { get; }
        public string Barcode { get; }
        public BarcodeType BarcodeType { get; }

        public ScanJob(SControlIO scIO, string barcode, BarcodeType barcodeType)
        {
            ScIO = scIO;
            Barcode = barcode;
            BarcodeType = barcodeType;
        }
    }
}
