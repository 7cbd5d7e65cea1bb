/*
 * Contract for an activity that receives a scanned barcode string.
 */
namespace AndroidCommon.PickByVoice
{
    public interface IPickByVoiceActivity
    {
        void SetScannedBarcode(string scannedBarcode);
    }
}
