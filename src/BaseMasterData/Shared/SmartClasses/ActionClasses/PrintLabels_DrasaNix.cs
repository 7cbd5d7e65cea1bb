/*
 * Prints a product label on a Bluetooth printer the user picks. After the printer dialog it sends
 * line-based printer commands for the label setup, a logo image, an EAN-13 barcode and two text
 * lines taken from the current product. Every command goes through WriteLineToBt; the logo bytes
 * are sent raw by WriteImageToBt between a placement command and an empty line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AndroidCommon;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;

using Honeywell.AIDC.CrossPlatform;
using System.Text;
using System.Data;
using System.IO;



namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class PrintLabels_DrasaNix : IBaseSAction
    {
        public string PrintWhere;

        
        public override bool Perform()
        {
            SmartActivity activity = (SmartActivity)SmartUtil.CurrentSmartForm;
            // Cancelling the printer selection stops the action before any bytes are sent.
            if (activity.ShowBluetoothActivity("Bitte Drucker auswählen", true).Result == false)
                return false;

            CsProduct storage = (CsProduct)SmartUtil.CurrentProduct;

            // The quantity input is appended as the last value of the label header.
            WriteLineToBt("! 0 200 200 385 " + SmartUtil.CurrentScm.QuantitySControl.CurrentInput);

            WriteLineToBt("LABEL");
            WriteLineToBt("CONTRAST 0");
            WriteLineToBt("TONE 0");
            WriteLineToBt("SPEED 5");
            WriteLineToBt("PAGE-WIDTH 385");
            WriteLineToBt("BAR-SENSE");
            WriteLineToBt("CHAR-SET LATIN9");

            // A logo in the master data plugin directory overrides the one in the core plugin
            // directory.
            if (File.Exists(SmartUtil.MasterDataPluginDir + "/resources/images/logo_drasanix.pcx"))
                WriteImageToBt(SmartUtil.MasterDataPluginDir + "/resources/images/logo_drasanix.pcx");
            else
                WriteImageToBt(SmartUtil.CorePluginDir + "/resources/images/logo_drasanix.pcx");

            WriteLineToBt("BT 7 0 5");
            // Shorter EAN values are left-padded with zeros, for example 4006381 becomes
            // 0000004006381.
            WriteLineToBt("B EAN13 1 1 80 108 131 " + storage.Ean.PadLeft(13, '0'));
            WriteLineToBt("BT OFF");

            int iPos = storage.Text1.IndexOf("Detail:");
            string line1 = (iPos > 0 ? storage.Text1.Substring(0, iPos) : storage.Text1).Trim();
            if (line1.Length > 25)
                line1 = line1.Substring(0, 25);
            string line2 = (iPos > 0 ? storage.Text1.Substring(iPos + 7) : "").Trim();
            if (line2.Length > 25)
                line2 = line2.Substring(0, 25);

            WriteLineToBt("T 0 3 10 283 " + line1);
            WriteLineToBt("T 0 3 10 318 " + line2);

            WriteLineToBt("FORM");

            //Print
            WriteLineToBt("PRINT");


            return true;
        }


        /// <summary>
        /// Appends CRLF to each command and encodes it before writing it to the Bluetooth
        /// connection.
        /// </summary>
        void WriteLineToBt(string text)
        {
            Encoding encoding = Encoding.GetEncoding(1252); // Alle deutschen Umlaute
            byte[] bytes = encoding.GetBytes(text + "\r\n");
            SmartActivity.BtClassicService.Write(bytes);
        }

        /// <summary>
        /// Reads the whole image file into memory and sends it unchanged right after the PCX
        /// placement command, followed by an empty line.
        /// </summary>
        void WriteImageToBt(string path)
        {
            MemoryStream ms = new MemoryStream();

            using (FileStream f = new System.IO.FileStream(path, FileMode.Open))
            {
                f.CopyTo(ms);
            }

            WriteLineToBt("PCX 88 12");
            SmartActivity.BtClassicService.Write(ms.ToArray());
            WriteLineToBt("");
        }
    }
}
