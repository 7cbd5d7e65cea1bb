using System;
using System.IO;
using System.Linq;
using AndroidCommon;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using BaseMasterData.Shared.Util;
using Xunit;

namespace QuasaRio.Tests
{
    /// <summary>Printing: the printers loaded over SOAP, and a receipt on the device's paired Bluetooth printer.</summary>
    [Collection("App")]
    public class PrintJobTests
    {
        private readonly AppHost app;

        public PrintJobTests(AppHost app)
        {
            this.app = app;
        }

        /// <summary>Waits while an action list still runs on its worker thread (progress shown).</summary>
        private string Settled()
        {
            for (int i = 0; i < 100 && app.Screen.Contains("progress (busy)"); i++) System.Threading.Thread.Sleep(100);
            return app.Do("wait 0.2");
        }

        // Under SOAP (the stock config) the action that loads the printers, which the stock print list
        // runs before it prints, fills CsPrinter from the server's getPrinter.
        [Fact]
        public void PrintersAreLoadedOverSoap()
        {
            app.LoginAsDemo();
            DataAccess.DeleteAll(typeof(CsPrinter));
            var activity = (SmartActivity)SmartUtil.CurrentSmartForm;
            var list = new SActionList { Id = 598 };
            list.Actions.Add(new WsUpdateLocalPrintersByFilters());
            System.Threading.Tasks.Task<bool> run = null;
            activity.RunOnUiThread(() => run = activity.PerformMainActionList(list));
            Settled();
            Assert.True(run.Result);
            Assert.Equal("Label printer hall 1", DataAccess.Get<CsPrinter>("wsId = '821'").Name);
        }

        /// <summary>Picks the paired Bluetooth printer in the app's printer dialog; gives what the printer wrote to its file.</summary>
        private string PickThePrinterAndReadWhatItPrinted()
        {
            string s = null;
            for (int i = 0; i < 50 && !(s = app.Screen).Contains("dialog: Bitte Drucker auswählen"); i++) System.Threading.Thread.Sleep(100);
            var printer = s.Split('\n').Last(l => l.Contains("] list ("));
            app.Do("row " + printer.Substring(1, printer.IndexOf(']') - 1) + " 0");
            Settled();

            var file = Directory.GetFiles(Path.Combine(app.DataRoot, "bluetooth-printer")).OrderBy(f => f).Last();
            using (var r = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return r.ReadToEnd();
        }

        // The stock "Beleg" (PrintDeliveryShiplistReceipt) on the capture page lets the user pick the
        // paired Bluetooth printer and sends it the receipt of the captured shipments; the printer writes what it got to a file.
        [Fact]
        public void ReceiptReachesTheBluetoothPrinter()
        {
            var shipment = new CsShipment { ShipmentNo = "PJ-4711", ContainedQuantity = 3, AcquisitionTime = DateTime.Now };
            DataAccess.Insert(shipment);
            try
            {
                var s = app.LoginAsDemo();
                s = app.Do("tap " + AppHost.Number(s, "\"Erfassung\""));
                app.Do("tap " + AppHost.Number(s, "\"Beleg\""));
                var printed = PickThePrinterAndReadWhatItPrinted();
                Assert.Contains(" PJ-4711 ", printed);
                Assert.Contains("Anz. Talons: 3", printed);
                app.Do("tap " + AppHost.Number(app.Screen, "\"Zurück\""));
            }
            finally
            {
                DataAccess.Delete(shipment);
                ((SmartActivity)SmartUtil.CurrentSmartForm).SetPrefValue("LastBluetoothDeviceAddress", "");
            }
        }

        // ElvoTra's parking receipt, sent to the paired Bluetooth printer, carries the car brand and colour typed
        // into the page's fields under its "Marke" and "Farbe" headings.
        [Fact]
        public void ParkingReceiptCarriesTheTypedCarBrandAndColour()
        {
            try
            {
                var s = app.LoginAsDemo();
                s = app.Do("tap " + AppHost.Number(s, "\"Erfassung\""));
                app.Do("type " + AppHost.Number(s, "] edit") + " OPEL");
                app.Do("type " + AppHost.Number(s, "] edit", 1) + " 7");
                var activity = (SmartActivity)SmartUtil.CurrentSmartForm;
                var list = new SActionList { Id = 599 };
                list.Actions.Add(new PrintReceipt_ElvoTra { BillNumberSControlId = 200, CarBrandSControlId = 200, CarColorSControlId = 201, CommentSControlId = 200, PriceSControlId = 201 });
                System.Threading.Tasks.Task<bool> run = null;
                activity.RunOnUiThread(() => run = activity.PerformMainActionList(list));
                var lines = PickThePrinterAndReadWhatItPrinted().Split('\n').Select(l => l.TrimEnd('\r')).ToList();
                Assert.True(run.Result);
                var heading = lines.FindIndex(l => l.EndsWith(" Farbe"));
                Assert.EndsWith(" OPEL", lines[heading + 1]);
                Assert.EndsWith(" 7", lines[heading + 2]);
                app.Do("tap " + AppHost.Number(app.Screen, "\"Zurück\""));
            }
            finally
            {
                ((SmartActivity)SmartUtil.CurrentSmartForm).SetPrefValue("LastBluetoothDeviceAddress", "");
            }
        }
    }
}
