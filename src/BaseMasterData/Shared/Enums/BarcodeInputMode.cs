/*
 * Whether a barcode is typed in manually, scanned, or either.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum BarcodeInputMode
    {
        Manual,
        Scan,
        ManualOrScan
    }
}
