/*
 * Prints one label for the current product on a Bluetooth printer the user picks. Once a printer
 * is chosen, it streams printer command lines: the header and settings, the logo image, then
 * article number, EAN-13 barcode, text, size, storage, group and price, ending with PRINT. Each
 * line is encoded in code page 1252 with CRLF, and the logo is sent as raw file bytes.
 */
using BaseMasterData.Shared;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.Util;
using System;
using System.IO;
using System.Text;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class PrintLabels_Talleto : IBaseSAction
    {
        /// <exclude />
        public string PriceColumn = "Price";
        /// <exclude />
        public string PrintWhere;

        public override bool Perform()
        {
            var form = (AndroidCommon.SmartActivity)SmartUtil.CurrentSmartForm;
            // Returning false here means no bytes are sent when no printer is chosen.
            if (!form.ShowBluetoothActivity("Bitte Drucker auswählen", true).Result)
                return false;

            var product = (Shared.Data.CsProduct)SmartUtil.CurrentProduct;

            // In this header line, 385 is the label height and the last value, taken from the
            // quantity control, is the number of copies.
            WriteLineToBt("! 0 200 200 385 " + SmartUtil.CurrentScm.QuantitySControl.CurrentInput);
            WriteLineToBt("LABEL");
            WriteLineToBt("CONTRAST 0");
            WriteLineToBt("TONE 0");
            WriteLineToBt("SPEED 5");
            WriteLineToBt("PAGE-WIDTH 385");
            WriteLineToBt("BAR-SENSE");
            WriteLineToBt("CHAR-SET LATIN9");
            if (File.Exists(SmartUtil.MasterDataPluginDir + "/resources/images/logo_talleto.pcx"))
                WriteImageToBt(SmartUtil.MasterDataPluginDir + "/resources/images/logo_talleto.pcx");
            else
                WriteImageToBt(SmartUtil.CorePluginDir + "/resources/images/logo_talleto.pcx");
            WriteLineToBt("T 0 3 26 110 " + product.ArticleNo);
            WriteLineToBt("BT 7 0 5");
            // Short codes get leading zeros, so "123456789012" becomes "0123456789012".
            WriteLineToBt("B EAN13 1 1 78 111 146 " + product.Ean.PadLeft(13, '0'));
            WriteLineToBt("BT OFF");
            WriteLineToBt("T 0 3 26 265 " + product.Text1);
            WriteLineToBt("T 5 2 26 308 " + product.Size);
            WriteLineToBt("T 0 3 28 350 Größe");
            WriteLineToBt("RIGHT");
            WriteLineToBt("T 0 3 280 36 " + product.Storage);
            WriteLineToBt("T 0 3 280 66 " + product.ArticleGroup);
            // The property named by PriceColumn must hold a boxed double, otherwise this cast
            // throws.
            double price = (double)SmartUtil.GetPropertyValue(product, PriceColumn);
            // For example, 19.9 prints as "19.90 €", with the decimal separator taken from the
            // current culture.
            WriteLineToBt(string.Format("T 5 2 0 308 {0:0.00 €}", price));
            WriteLineToBt("T 0 3 0 350 Preis");
            WriteLineToBt("FORM");
            WriteLineToBt("PRINT");

            return true;
        }

        private void WriteLineToBt(string text)
        {
            byte[] dataFull = Encoding.GetEncoding(1252).GetBytes(text + "\r\n");
            AndroidCommon.SmartActivity.BtClassicService.Write(dataFull);
        }

        private void WriteImageToBt(string path)
        {
            var ms = new MemoryStream();
            using (FileStream file = new FileStream(path, FileMode.Open))
                file.CopyTo(ms);
            // The image command goes first, then the raw file bytes, then a bare CRLF that closes
            // the image data.
            WriteLineToBt("PCX 26 8");
            AndroidCommon.SmartActivity.BtClassicService.Write(ms.ToArray());
            WriteLineToBt("");
        }
    }
}
