/*
 * Prints price labels for the current product on a Bluetooth printer the user picks. Each command
 * line is sent separately to the classic Bluetooth service. The store found by StoreGroupId
 * decides the header value and which price lines are printed. The quantity control's raw input is
 * placed in the header line.
 */
using System;
using System.Globalization;
using System.IO.Compression;
using System.Linq;
using AndroidCommon.Util;
using Android.Content;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Environment = System.Environment;
using System.Text;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class PrintLabels_SoldelioPreisreduzierung : IBaseSAction
    {               
        public string PrintWhere;        
        public string StoreGroupId;        
        
        public override bool Perform()
        {
            AndroidCommon.SmartActivity activity = (AndroidCommon.SmartActivity)SmartUtil.CurrentSmartForm;
              
            // This blocks on the picker's Result. A false result ends the action before any bytes
            // are written.
            if (!activity.ShowBluetoothActivity("Bitte Drucker auswählen").Result)
                return false;   

            var product = ((CsProduct) SmartUtil.CurrentProduct);
            var quantity = SmartUtil.CurrentScm.QuantitySControl.CurrentInput;
            
            // Single quotes are doubled because the id is spliced into the filter text, so a'b
            // becomes a''b. A missing store throws.
            var storeGroupId = SmartUtil.ReplacePlaceholdersWithValues(StoreGroupId)?.Replace("'", "''");
            var store = DataAccess.Get<CsStore>("storeGroupId = '" + storeGroupId +  "'");
            if (store == null)
                throw new ZalraRixException("Filiale nicht gefunden!");
                        
            // The value is 144 for a store named store and 128 for every other name. It goes into
            // the header line.
            var labelWith = store.Name == "store" ? 144 : 128;
            var labelWithPrintStart = 30;

            WriteLineToBt($"! 0 200 200 {labelWith} {SmartUtil.CurrentScm.QuantitySControl.CurrentInput}");
            WriteLineToBt("LABEL");
            WriteLineToBt("CONTRAST 0");
            WriteLineToBt("TONE 0");
            WriteLineToBt("SPEED 5");
            WriteLineToBt("PAGE-WIDTH 224");
            WriteLineToBt("! U1 setvar \"media.type\" \"label\"");
            WriteLineToBt("! U1 setvar \"media.sense_mode\" \"gap\"");
            WriteLineToBt($"! U1 PRESENT-AT {labelWithPrintStart} 2");
            WriteLineToBt("CHAR-SET LATIN9");
            
            // A CHF currency formats the price with de-CH and anything else with de-DE. So 12.5
            // prints as 12,50 under de-DE, and a null Price2 prints N/A.
            var culture = new CultureInfo(product.Userdefined1 == "CHF" ? "de-CH" : "de-DE");
            var price = product.Price2?.ToString("0.00", culture) ?? "N/A";
            
            // Store names other than outlet and store produce no price line, only the header and
            // the trailer.
            switch (store.Name)
            {
                case "outlet":
                    WriteLineToBt("CENTER"); 
                    WriteLineToBt("T180 Ari11Bpt.cpf 0 209 58 " + price + " " + product.Userdefined1);
                    break;
                case "store":                                         
                    // The Name2 tests ignore case and are checked in order, so a name containing
                    // both substrings gets the first layout.
                    if (store.Name2.Contains("windsor", StringComparison.OrdinalIgnoreCase))
                    {
                        WriteLineToBt("CENTER"); 
                        WriteLineToBt("T180 Ari11Bpt.cpf 0 206 48 " + price + " " + product.Userdefined1);                           
                    }    
                    else if (store.Name2.Contains("joop", StringComparison.OrdinalIgnoreCase))
                    {
                        WriteLineToBt("CENTER");
                        WriteLineToBt("T180 Ari11Bpt.cpf 0 202 45 " + price + " " + product.Userdefined1);
                    } 
                    else 
                    {
                        WriteLineToBt("CENTER"); 
                        WriteLineToBt("T180 Ari09Bpt.cpf 0 210 104 *NEUER PREIS*");
                        WriteLineToBt("T180 Ari11Bpt.cpf 0 210 59 " + price + " " + product.Userdefined1);
                    }
                    break;
            }

            WriteLineToBt($"PRESENT-AT {labelWithPrintStart} 2");
            WriteLineToBt($"FORM");
            WriteLineToBt($"PRINT");

            return true;
        }

        private void WriteLineToBt(string text)
        {
            // Each command is sent as UTF-8 bytes ending in CR LF, with one write per line.
            byte[] bytes = Encoding.UTF8.GetBytes($"{text}\r\n");
            AndroidCommon.SmartActivity.BtClassicService.Write(bytes);
        }
    }
}
