/*
 * Prints a price label for the current product over Bluetooth. After the user picks a printer, it
 * loads the store of the configured store group. It then sends a line-based label program whose
 * middle part depends on whether that store's name is outlet or store. Header and footer lines are
 * common to both layouts. The middle part places barcode, texts and boxes at fixed coordinates,
 * while price, height and size values get a position from CalculateYPos based on their length.
 */
using System;
using System.Text;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;
using System.Linq;
using AndroidCommon;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class PrintLabels_SoldelioPreisauszeichnung : IBaseSAction
    {
        /// <summary>
        /// Where-Clause für das Laden der aktuell zu druckenden Artikel.
        /// </summary>
        public string PrintWhere;

        /// <summary>
        /// Wenn ein Filialtype gesetzt wird, werden die entsprechenden Daten in die Vorlage geschrieben.
        /// </summary>
        public string StoreGroupId;

        public override bool Perform()
        {
            SmartActivity act = (SmartActivity)SmartUtil.CurrentSmartForm;

            // zuerst Drucker auswählen lassen
            if (!act.ShowBluetoothActivity("Bitte Drucker auswählen", true).Result)
            {
                // If printer selection reports false, the action returns before any lookup or
                // output.
                return false;
            }

            CsProduct product = (CsProduct)SmartUtil.CurrentProduct;
            // The quantity control's current input is sent unchecked as the last field of the
            // header line below.
            string index = SmartUtil.CurrentScm.QuantitySControl.CurrentInput;

            // The resolved StoreGroupId has its single quotes doubled; a null result becomes an
            // empty literal. No matching store stops the action before anything is printed.
            CsStore store = DataAccess.Get<CsStore>($"storeGroupId = '{SmartUtil.ReplacePlaceholdersWithValues(StoreGroupId)?.Replace("'", "''")}'");
            if (store == null)
            {
                throw new ZalraRixException("Filiale nicht gefunden!");
            }

            int offset = 20;  // die Labels sind ca. 18 mm nach oben verschoben, deshalb die Rückführung mit 20

            WriteLineToBt($"! 0 200 200 264 {index}");
            WriteLineToBt("LABEL");
            WriteLineToBt("CONTRAST 0");
            WriteLineToBt("TONE 0");
            WriteLineToBt("SPEED 5");
            WriteLineToBt("PAGE-WIDTH 512");
            WriteLineToBt("! U1 setvar \"media.type\" \"label\"");
            WriteLineToBt("! U1 setvar \"media.sense_mode\" \"gap\"");
            WriteLineToBt($"! U1 PRESENT-AT {offset} 2");
            WriteLineToBt("CHAR-SET LATIN9");

            // Only the exact names outlet and store have a layout. Any other name throws in
            // default after the header lines have already been sent, and no FORM or PRINT follows.
            switch (store.Name)
            {
                case "outlet":
                    WriteLineToBt("BT 7 0 5");
                    // The EAN is written as stored. Most text fields below go through
                    // ReplaceMutatedVowels and Truncate, with a limit per field.
                    WriteLineToBt($"VB EAN13 1 1 50 7 228 {product.Ean}");
                    WriteLineToBt("BT OFF");
                    WriteLineToBt($"VT Ari07Bpt.cpf 0 96 235 {SmartHelper.ReplaceMutatedVowels(product.Userdefined2).Truncate(10)}");
                    WriteLineToBt($"VT Ari07Bpt.cpf 0 96 123 {SmartHelper.ReplaceMutatedVowels(product.ArticleNo).Truncate(10)}");
                    WriteLineToBt($"VT Ari08Bpt.cpf 0 128 247 {SmartHelper.ReplaceMutatedVowels(product.Text1).Truncate(17)}");
                    WriteLineToBt($"VT Ari07Bpt.cpf 0 162 249 {SmartHelper.ReplaceMutatedVowels(product.ArticleGroup).Truncate(20)}");
                    // Optional values are left out entirely when null, so no command with empty
                    // text is sent.
                    if (product.CustomInt != null)
                    {
                        WriteLineToBt($"VT Ari07Bpt.cpf 0 162 60 | {product.CustomInt.ToString().Truncate(4)}");
                    }
                    WriteLineToBt("BOX 193 126 238 258 2");
                    // The alignment component ,5 left-pads Size with spaces to five characters, so
                    // a size M prints as Size followed by four spaces and M.
                    WriteLineToBt($"VT Ari10Bpt.cpf 0 201 247 Size{product.Size, 5}");  // es muss größer geschrieben werden als im Label steht, da der Drucker sonst verkleinert
                    WriteLineToBt($"VT Ari07Bpt.cpf 0 201 60 | {SmartHelper.ReplaceMutatedVowels(product.ColorNo).Truncate(4)}");
                    WriteLineToBt("VT Ari06Bpt.cpf 0 397 170 empf. VK");
                    WriteLineToBt($"VT Ari10Bpt.cpf 0 467 244 {product.Userdefined1}");
                    if (product.Height != null)
                    {
                        // The same two-decimal string is used for measuring and for printing, so
                        // the position matches the printed text. The separator follows the current
                        // culture.
                        WriteLineToBt($"VT Ari10Bpt.cpf 0 416 {CalculateYPos(product.Height.Value.ToString("0.00"))} {product.Height.Value:0.00}");
                    }
                    WriteLineToBt("BOX 448 8 501 258 2");
                    WriteLineToBt("LINE 441 102 422 24 2");
                    WriteLineToBt("VT Ari06Bpt.cpf 0 450 178 Outletpreis");
                    WriteLineToBt($"VT Ari10Bpt.cpf 0 416 244 {product.Userdefined1}");
                    if (product.Price != null)
                    {
                        WriteLineToBt($"VT Ari10Bpt.cpf 0 467 {CalculateYPos(product.Price.Value.ToString("0.00"))} {product.Price.Value:0.00}");
                    }
                    WriteLineToBt("BOX 396 8 449 258 2");
                    break;

                case "store":
                    WriteLineToBt("BT 7 0 5");
                    WriteLineToBt($"VB EAN13 1 1 50 7 228 {product.Ean}");
                    WriteLineToBt("BT OFF");
                    WriteLineToBt($"VT Ari09Bpt.cpf 0 97 250 {SmartHelper.ReplaceMutatedVowels(product.Text1).Truncate(17)}");
                    WriteLineToBt($"VT Ari07Bpt.cpf 0 134 250 {SmartHelper.ReplaceMutatedVowels(product.ArticleGroup).Truncate(20)}");
                    WriteLineToBt($"VT Ari07Bpt.cpf 0 168 250 {SmartHelper.ReplaceMutatedVowels(product.Userdefined2).Truncate(16)}");
                    WriteLineToBt($"VT Ari07Bpt.cpf 0 168 67 | {SmartHelper.ReplaceMutatedVowels(product.ColorNo).Truncate(4)}");
                    WriteLineToBt($"VT Ari07Bpt.cpf 0 200 250 {SmartHelper.ReplaceMutatedVowels(product.ArticleNo).Truncate(16)}");
                    if (product.CustomInt != null)
                    {
                        WriteLineToBt($"VT Ari07Bpt.cpf 0 200 67 | {product.CustomInt.ToString().Truncate(4)}");
                    }
                    WriteLineToBt("BOX 396 8 449 258 2");
                    WriteLineToBt("VT Ari10Bpt.cpf 0 408 250 Size");
                    // In this layout, Size is positioned by CalculateYPos like a price. The outlet
                    // layout prints it at a fixed spot instead.
                    if (product.Size != null)
                    {
                        WriteLineToBt($"VT Ari10Bpt.cpf 0 408 {CalculateYPos(product.Size)} {product.Size}");
                    }
                    WriteLineToBt("BOX 448 8 501 258 2");
                    WriteLineToBt($"VT Ari10Bpt.cpf 0 459 249 {product.Userdefined1}");
                    if (product.Price != null)
                    {
                        WriteLineToBt($"VT Ari10Bpt.cpf 0 459 {CalculateYPos(product.Price.Value.ToString("0.00"))} {product.Price.Value:0.00}");
                    }
                    break;

                default:
                    // The header lines were already written when this throws.
                    throw new ZalraRixException("Filialtyp unbekannt!");
            }

            // The footer repeats the offset and ends the label with FORM and PRINT.
            WriteLineToBt($"PRESENT-AT {offset} 2");
            WriteLineToBt("FORM");
            WriteLineToBt("PRINT");

            return true;
        }

        private void WriteLineToBt(string text)
        {
            // Each line is encoded with code page 1252 plus CR LF. Characters that code page
            // cannot represent are replaced by the encoder's fallback.
            byte[] bytes = Encoding.GetEncoding(1252).GetBytes(text + "\r\n");
            SmartActivity.BtClassicService.Write(bytes);
        }

        /// <summary>
        /// Dieser Algorithmus berechnet die Y-Position eines Textes abhängig von seiner Länge.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private int CalculateYPos(string text)
        {
            // dieses Element ist kleiner als die umliegende Schrift
            int northWestChars = text.Count(x => x.In('.', ',', '-', '/', ':', ';', '|'));
            // Every character not counted into northWestChars counts as a full-width character.
            int northChars = text.Length - northWestChars;

            // Adds 18.34 plus 15.33 per full-width character and 8.16 per counted character, then
            // truncates. For example, five characters with one counted give (int)(18.34 + 4 ×
            // 15.33 + 8.16) = (int)87.82 = 87.
            return (int)(18.34 + (northChars * 15.33) + (northWestChars * 8.16));
        }
    }
}
