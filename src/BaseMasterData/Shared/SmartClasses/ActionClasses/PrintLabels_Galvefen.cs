/*
 * Prints one label over a Bluetooth classic connection. It loads the newest CsPrint record
 * matching PrintWhere, lets the user pick a printer, then streams a line-based command script with
 * a PCX logo embedded in it. WriteLineToBt encodes each command as code page 1252 and appends
 * CRLF. WriteImageToBt sends a positioning line, the raw file bytes and an empty line.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.IO;
using AndroidCommon;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class PrintLabels_Galvefen : IBaseSAction
    {
        #region Attributes

        public string PrintWhere;

        #endregion

        public override bool Perform()
        {
            SmartActivity smartActivity = (SmartActivity)SmartUtil.CurrentSmartForm;
            // Sorting by AcquisitionTime DESC makes the most recently captured record the one that
            // is printed. If no record matches, the exception is thrown before the printer dialog
            // ever appears.
            CsPrint dpPrint = DataAccess.Get<CsPrint>(SmartUtil.ReplacePlaceholdersWithValues(this.PrintWhere), "AcquisitionTime DESC");
            if (dpPrint == null)
            {
                throw new ZalraRixException("Kein Barcode zum Drucken erfasst!");
            }

            if (!smartActivity.ShowBluetoothActivity("Bitte Drucker auswählen", true).Result)
            {
                return false;
            }

            // The last number on the header line comes from the record's CustomInt. The EAN13
            // barcode data further down comes from Custom.
            this.WriteLineToBt($"! 0 200 200 200 {dpPrint.CustomInt}");
            this.WriteLineToBt("LABEL");
            this.WriteLineToBt("CONTRAST 0");
            this.WriteLineToBt("TONE 0");
            this.WriteLineToBt("SPEED 5");
            this.WriteLineToBt("PAGE-WIDTH 400");
            this.WriteLineToBt("BAR-SENSE");
            this.WriteLineToBt("CHAR-SET LATIN9");
            if (dpPrint.CustomDouble.HasValue)
            {
                var doubleValue = dpPrint.CustomDouble.GetValueOrDefault();
                // Format C renders the amount as currency in the current thread culture. The line
                // is omitted entirely when CustomDouble is null.
                this.WriteLineToBt($"T 5 2 75 20 {doubleValue:C}");
            }
            this.WriteImageToBt(SmartUtil.CorePluginDir + @"/resources/images/logo_blume.pcx");
            this.WriteLineToBt("LINE 21 80 385 80 1");
            this.WriteLineToBt("BT 7 0 5");
            this.WriteLineToBt($"B EAN13 1 1 56 108 89 {dpPrint.Custom}");
            this.WriteLineToBt($"BT OFF");
            this.WriteLineToBt($"FORM");
            this.WriteLineToBt($"PRINT");
            return true;
        }

        private void WriteLineToBt(string text)
        {
            SmartActivity.BtClassicService.Write(System.Text.Encoding.GetEncoding(1252).GetBytes(text + "\r\n"));
        }

        private void WriteImageToBt(string path)
        {
            MemoryStream bytes = new MemoryStream();
            using (var fileStream = new FileStream(path, FileMode.Open))
            {
                fileStream.CopyTo(bytes);
            }
            this.WriteLineToBt($"PCX 264 17");
            SmartActivity.BtClassicService.Write(bytes.ToArray());
            this.WriteLineToBt($"");
        }
    }
}
