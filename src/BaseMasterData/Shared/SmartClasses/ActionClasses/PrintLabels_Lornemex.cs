/*
 * Prints an order-number label over a Bluetooth printer. After the user picks a printer, it sends
 * a fixed setup format and then a label format. The only variable parts of the label are OrderNo
 * and Count, both resolved from placeholders at print time.
 */
using System;
using System.Text;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using AndroidCommon;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class PrintLabels_Lornemex : IBaseSAction
    {
        public string OrderNo;
        public string Count;

        public override bool Perform()
        {
            SmartActivity act = (SmartActivity)SmartUtil.CurrentSmartForm;

            // zuerst Drucker auswählen lassen
            if (!act.ShowBluetoothActivity("Bitte Drucker auswählen", true).Result)
            {
                // If printer selection reports false, the action ends unsuccessfully before any
                // command is written.
                return false;
            }
            
            // Druckvorlage an Drucker senden
            WriteLineToBt("^XA");
            WriteLineToBt("~TA000");
            WriteLineToBt("~JSN");
            WriteLineToBt("^LT0");
            WriteLineToBt("^MNW");
            WriteLineToBt("^MTT");
            WriteLineToBt("^PON");
            WriteLineToBt("^PMN");
            WriteLineToBt("^LH0,0");
            WriteLineToBt("^JMA");
            WriteLineToBt("^PR4,4");
            WriteLineToBt("~SD15");
            WriteLineToBt("^JUS");
            WriteLineToBt("^LRN");
            WriteLineToBt("^CI27");
            WriteLineToBt("^PA0,1,1,0");
            WriteLineToBt("^XZ");
            WriteLineToBt("^XA");
            WriteLineToBt("^MMT");
            WriteLineToBt("^PW1181");
            WriteLineToBt("^LL945");
            WriteLineToBt("^LS0");
            WriteLineToBt("^FT98,561^A0N,200,200^FH\\^CI28^FD" + SmartUtil.ReplacePlaceholdersWithValues(OrderNo) + "^FS^CI27");
            // The resolved Count goes into the ^PQ command, which sets how many labels come out.
            WriteLineToBt("^PQ" + SmartUtil.ReplacePlaceholdersWithValues(Count) + ",,,Y");
            WriteLineToBt("^XZ");

            return true;
        }

        private void WriteLineToBt(string text)
        {
            // Each command is a separate write of UTF-8 bytes ending in CR LF to
            // SmartActivity.BtClassicService.
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text + "\r\n");
            SmartActivity.BtClassicService.Write(bytes);
        }
    }
}
