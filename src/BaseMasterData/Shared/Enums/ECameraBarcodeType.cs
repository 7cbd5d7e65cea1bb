/*
 * Lists camera barcode symbologies, each with a Description attribute that holds its display
 * label.
 */
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ECameraBarcodeType
    {
        [Description("Aztec")] Aztec,
        [Description("Code128")] Code128,
        [Description("Code39")] Code39,
        [Description("Code93")] Code93,
        /// <summary>
        /// Member name and Description need not match: this member is spelled Datamatrix but
        /// labelled DataMatrix, and EAN128 below carries a GS1-128 alias.
        /// </summary>
        [Description("DataMatrix")] Datamatrix,
        [Description("DotCode")] DotCode,
        [Description("EAN128 / GS1-128")] EAN128,
        [Description("EAN13")] EAN13,
        [Description("EAN8")] EAN8,
        [Description("ITF")] ITF,
        [Description("PDF417")] PDF417,
        [Description("QR-Code")] QRCode,
        [Description("UPCA")] UPCA,
        [Description("UPCE")] UPCE,
    }
}
