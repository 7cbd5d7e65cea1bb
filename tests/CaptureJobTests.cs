using System.Linq;
using Android.App;
using AndroidCommon.Activities;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using Xunit;

namespace QuasaRio.Tests
{
    /// <summary>Scanning and capture jobs on the base plugin's page "Erfassung" (config ids 200-299).</summary>
    [Collection("App")]
    public partial class CaptureJobTests
    {
        private const string Ean = "4012345000016";
        private readonly AppHost app;

        public CaptureJobTests(AppHost app)
        {
            this.app = app;
        }

        /// <summary>The main menu (logging in or going back first).</summary>
        private string OpenMainMenu()
        {
            var s = app.LoginAsDemo();
            for (int i = 0; i < 6 && !(HostConsole.FrontActivity is SmartMainMenuActivity && s.Contains("\"Erfassung\"")); i++)
            {
                if (HostConsole.OpenDialogs.Count > 0) s = app.Do("answer OK");
                s = HostConsole.FrontActivity is LoginActivity ? app.LoginAsDemo() : app.Do("key back");
            }
            return s;
        }

        /// <summary>The capture page from the main menu, with the test article in the master data.</summary>
        private string OpenPage()
        {
            var s = OpenMainMenu();
            if (!DataAccess.Exists(typeof(CsProduct), "ean = ?", Ean))
                DataAccess.Insert(new CsProduct { WsId = "jc-1", ArticleNo = "JC-1", Ean = Ean, Text1 = "Capture test article", QuantityUnit = "PCS" });
            return app.Do("tap " + AppHost.Number(s, "\"Erfassung\""));
        }

        /// <summary>Waits while an action list still runs on its worker thread (progress shown).</summary>
        private string Settled()
        {
            for (int i = 0; i < 100 && app.Screen.Contains("progress (busy)"); i++) System.Threading.Thread.Sleep(100);
            return app.Do("wait 0.2");
        }

        private string Tap(string screen, string text) => app.Do("tap " + AppHost.Number(screen, text));

        /// <summary>Scans the article, confirms it as an extra position and enters the quantity: the Save list stores it.</summary>
        private string Capture(string quantity)
        {
            app.Do("tap " + AppHost.Number(app.Screen, "] edit-auto"));
            app.Do("scan " + Ean);
            var s = app.Do("answer Ja");
            app.Do("type " + AppHost.Number(s, "] edit", 1) + " " + quantity);
            app.Do("key enter");
            return Settled();
        }

        private string Leave() => Tap(Settled(), "\"Zurück\"");

        // The scanner app's broadcast reaches GeneralReceiver, which fills the focused Barcode field; the
        // article search runs the ArticleWasFound list and the field's Enter list asks for the extra position; its nested
        // ExecuteActionList (its action classes loaded by name from the config) sets the current item and moves on.
        [Fact]
        public void ScanFillsTheFocusedFieldAndRunsItsEnterList()
        {
            OpenPage();
            var s = app.Do("scan " + Ean);
            Assert.Contains("edit-auto \"" + Ean + "\"", s);
            Assert.Contains("Der Artikel " + Ean + " gehört nicht zum Auftrag. Als Zusatzposition erfassen?", s);
            Assert.Equal(Ean, SmartUtil.CurrentProduct.Ean);
            s = app.Do("answer Ja");
            Assert.Contains("edit-auto \"\" (focused)", s);
            Assert.IsType<CsInventoryItem>(SmartUtil.CurrentItem);
            Leave();
        }

        // Refusal: a scan into a field that takes no scans (the quantity) is refused with an error.
        [Fact]
        public void ScanIntoTheQuantityFieldIsRefused()
        {
            var s = OpenPage();
            app.Do("tap " + AppHost.Number(s, "] edit", 1));
            s = app.Do("scan " + Ean);
            Assert.Contains("Eine Scaneingabe ist hier nicht erlaubt!", s);
            app.Do("answer OK");
            Leave();
        }

        // Unknown article: the article search fails, so the Enter list stops (no extra-position question)
        // and the Barcode field keeps the focus; nothing is stored.
        [Fact]
        public void ScanOfAnUnknownArticleStopsTheEnterList()
        {
            OpenPage();
            int before = DataAccess.Count<CsInventoryItem>();
            var s = app.Do("scan 4099999999990");
            Assert.Contains("edit-auto \"4099999999990\" (focused)", s);
            Assert.DoesNotContain("Zusatzposition", s);
            Assert.Equal(before, DataAccess.Count<CsInventoryItem>());
            Leave();
        }

        // A button runs its action list (PerformMainActionList -> SActionList.Perform -> Back.Perform).
        [Fact]
        public void ButtonRunsItsActionList()
        {
            var s = Tap(OpenPage(), "\"Zurück\"");
            Assert.IsType<SmartMainMenuActivity>(HostConsole.FrontActivity);
            Assert.Contains("\"Erfassung\"", s);
        }

        // Scan, confirm and enter the quantity: capture and item rows are stored and the grid shows the item.
        // The stock page adds its items to one capture; the Delete button removes the selected item, and the capture
        // stays while it has items and goes with its last one.
        [Fact]
        public void CaptureStoresItemAndDeleteRemovesIt()
        {
            OpenPage();
            Capture("3");
            var s = Capture("4");
            Assert.Contains(": " + Ean + " | 4", s);
            var db = DataAccess.GetConnectionByTableType(typeof(CsInventoryItem));
            var item = db.Query<CsInventoryItem>("SELECT * FROM CsInventoryItem WHERE gtin = ?", Ean).Last();
            Assert.Equal(4, item.Quantity);

            var items = db.Query<CsInventoryItem>("SELECT * FROM CsInventoryItem WHERE captureId = ?", item.CaptureId);
            Assert.True(items.Count > 1);
            foreach (var x in items)
            {
                app.Do("row " + AppHost.Number(s, "] list") + " " + SmartUtil.CurrentScm.ListItems.ToList().FindIndex(y => y.Id == x.Id));
                Tap(s, "\"Löschen\"");
                s = app.Do("answer Ja");
                Assert.False(DataAccess.Exists(typeof(CsInventoryItem), "id = ?", x.Id));
                Assert.Equal(x != items.Last(), DataAccess.Exists(typeof(CsInventory), "id = ?", item.CaptureId));
            }
            Leave();
        }

        // The camera button opens the (ZXing) camera screen; the scan it returns fills the field and runs its Enter list.
        [Fact]
        public void CameraScanFillsTheField()
        {
            var s = Tap(OpenPage(), "\"Kamera\"");
            Assert.IsType<ZXing.Mobile.ZxingActivity>(HostConsole.FrontActivity);
            s = app.Do("scan " + Ean);
            Assert.Contains("edit-auto \"" + Ean + "\"", s);
            Assert.Contains("Als Zusatzposition erfassen?", s);
            app.Do("answer Nein");
            Leave();
        }

        // A product picked in a list and confirmed (SetToCurrentProductAndFinish) becomes the current product, which the
        // page resumed next puts into its Barcode field as if scanned, so that its Enter list runs for it.
        [Fact]
        public void PickedProductFillsTheBarcodeFieldOfThePageResumed()
        {
            var s = OpenPage();
            var product = DataAccess.GetConnectionByTableType(typeof(CsProduct)).Query<CsProduct>("SELECT * FROM CsProduct WHERE ean = ?", Ean).First();
            var activity = (AndroidCommon.SmartActivity)SmartUtil.CurrentSmartForm;
            var adapter = (AndroidCommon.Adapters.SmartAdapter)activity.DataGrid.ListAdapter;
            activity.RunOnUiThread(() =>
            {
                adapter.Items = new System.Collections.ObjectModel.ObservableCollection<SDataClass> { product };
                adapter.SelectedPosition = 0;
            });
            app.Do("wait 0.1");
            SmartUtil.CurrentProduct = null;
            try
            {
                Assert.True(new SetToCurrentProductAndFinish().Perform());
                Assert.Equal(product.Id, SmartUtil.CurrentProduct?.Id);
                Tap(s, "\"Kamera\"");
                s = app.Do("key back");
                Assert.Contains("edit-auto \"JC-1\"", s);
                Assert.Contains("Als Zusatzposition erfassen?", s);
                app.Do("answer Nein");
            }
            finally
            {
                AndroidCommon.SmartActivity.LoadCurrentProduct = false;
            }
            Leave();
        }

        // The article filter set-up of an order page: with the page's article filter setting deactivated its link is hidden
        // and the filter's condition on the picked articles is not set; with the simple filter the link shows without
        // the multi filter's buttons and the condition is set.
        [Fact]
        public void DeactivatedArticleFilterHidesItsLinkAndSetsNoCondition()
        {
            OpenPage();
            var activity = (AndroidCommon.SmartActivity)SmartUtil.CurrentSmartForm;
            var link = new BaseMasterData.Shared.SmartClasses.LeafClasses.CustomAlphanumeric { Id = 9381 };
            var filter = new BaseMasterData.Shared.SmartClasses.LeafClasses.AlphanumericFilter { Id = 9382 };
            SmartUtil.CurrentScm.SControls.Add(link);
            SmartUtil.CurrentScm.SControls.Add(filter);
            var setup = new SetupArticleFilterSControl_Warehouse { ArticleFilterSControlId = 9381, FilteredOrderIdsSControlId = 9382 };
            try
            {
                activity.SetPrefValueForCurrentPage("articleFilter", BaseMasterData.Shared.Enums.EArticleFilter.Deactivated);
                Assert.True(setup.Perform());
                Assert.False(link.IsVisible);
                Assert.Null(filter.FilterCondition);

                activity.SetPrefValueForCurrentPage("articleFilter", BaseMasterData.Shared.Enums.EArticleFilter.Simple);
                Assert.True(setup.Perform());
                Assert.True(link.IsVisible);
                Assert.False(link.HasSControlButton);
                Assert.Contains("cscustomitem", filter.FilterCondition);
            }
            finally
            {
                activity.SetPrefValueForCurrentPage("articleFilter", BaseMasterData.Shared.Enums.EArticleFilter.Deactivated);
                SmartUtil.CurrentScm.SControls.Remove(link);
                SmartUtil.CurrentScm.SControls.Remove(filter);
            }
            Leave();
        }

        // The Print button sends the captured items to the server's printer (printInventoryItems), which records the job.
        [Fact]
        public void PrintSendsTheItemsToTheServer()
        {
            OpenPage();
            if (!DataAccess.Exists(typeof(CsPrinter), "wsId = '821'")) DataAccess.Insert(new CsPrinter { WsId = "821", Name = "Label printer hall 1" });
            var s = Capture("2");
            int jobs = app.Server.Store.All("printJob").Count;
            Tap(s, "\"Drucken\"");
            Settled();
            var job = app.Server.Store.All("printJob").Skip(jobs).Single();
            Assert.Equal("printInventoryItems", (string)job["operation"]);
            Assert.Contains(Ean, job.ToString());
            Assert.Contains("Label printer hall 1", job.ToString());
            Leave();
        }

        // An action that opened the data-capture transaction rolls it back when it fails, so nothing half-written stays
        // and later work is not held in an open transaction: stock-take sections when the insert of one fails (a
        // database error), a shipment copy whose configured update names no column, the parcels of a picklist
        // whose shipment was deleted, the stock transfer items of a palette when the insert of one fails (a database
        // error), and the transfer orders of a tour's shipments when one shipment names an unknown container product.
        [Fact]
        public void FailedActionsRollBackTheTransactionTheyOpened()
        {
            OpenPage();
            foreach (var table in new[] { typeof(CsInventorySection), typeof(CsPicklist), typeof(CsPicklistItem), typeof(CsParcel), typeof(CsParcelItem),
                typeof(CsStockTransfer), typeof(CsStockTransferItem), typeof(CsCustomerStorageLocation), typeof(CsTransferOrder), typeof(CsTransferOrderItem) })
                DataAccess.CreateTable(table);
            var db = DataAccess.GetConnectionByTableType(typeof(CsInventorySection));
            db.Execute("CREATE TEMP TRIGGER jc_section_fails BEFORE INSERT ON CsInventorySection WHEN NEW.sectionNoInt = 9003 BEGIN SELECT RAISE(ABORT, 'database error'); END");
            db.Execute("CREATE TEMP TRIGGER jc_transfer_item_fails BEFORE INSERT ON CsStockTransferItem WHEN NEW.productWsId = 'jc-p2' BEGIN SELECT RAISE(ABORT, 'database error'); END");
            var shipment = new CsShipment { ShipmentNo = "jc-t1" };
            DataAccess.Insert(shipment);
            var rows = new SDataClass[]
            {
                new CsProduct { WsId = "jc-p1", ArticleNo = "JC-P1", Userdefined1 = "jc-pal" }, new CsProduct { WsId = "jc-p2", ArticleNo = "JC-P2", Userdefined1 = "jc-pal" },
                new CsCustomerStorageLocation { CustomerWsId = "jc-c1", StorageLocationWsId = "jc-l1" }, new CsCustomerStorageLocation { CustomerWsId = "jc-c2", StorageLocationWsId = "jc-l2" },
                new CsShipment { ShipmentNo = "jc-t2", CustomerWsId = "jc-c1", TourInstanceItemWsId = "jc-tour", ContainerProductId = "jc-1" },
                new CsShipment { ShipmentNo = "jc-t2", CustomerWsId = "jc-c2", TourInstanceItemWsId = "jc-tour", ContainerProductId = "jc-none" },
            };
            foreach (var row in rows) DataAccess.Insert(row);
            var (capture, current, orderItem) = (SmartUtil.CurrentCapture, SmartUtil.CurrentShipment, SmartUtil.CurrentOrderItem);
            try
            {
                Assert.ThrowsAny<SQLite.SQLiteException>(() => new GenerateInventorySectionsFromRange { SectionNoFrom = "9001", SectionNoTo = "9003" }.Perform());
                Assert.False(DataAccess.IsInTransaction());
                Assert.False(DataAccess.Exists(typeof(CsInventorySection), "sectionNoInt = 9001"));

                Assert.ThrowsAny<SQLite.SQLiteException>(() => new GenerateShipmentsFromExistingShipments { ShipmentWhere = "shipmentNo = 'jc-t1'", UpdateNewShipmentsBySControls = false, UpdateSetStatementAfterInsert = "noSuchColumn = 1" }.Perform());
                Assert.False(DataAccess.IsInTransaction());
                Assert.Equal(new[] { false }, DataAccess.GetAll<CsShipment>("shipmentNo = 'jc-t1'").Select(x => x.Processed));

                SmartUtil.CurrentCapture = new CsPicklist { ShipmentId = shipment.Id + 1000 };
                Assert.Throws<System.NullReferenceException>(() => new GenerateShipmentWithParcelsForCurrentPicklist_FENMERO().Perform());
                Assert.False(DataAccess.IsInTransaction());

                SmartUtil.CurrentCapture = null;
                Assert.ThrowsAny<SQLite.SQLiteException>(() => new GenerateStockTransferItemsFromCsProducts_SOLNEBEX { PaletteCode = "jc-pal" }.Perform());
                Assert.False(DataAccess.IsInTransaction());
                Assert.False(DataAccess.Exists(typeof(CsStockTransferItem), "productWsId = 'jc-p1'"));

                SmartUtil.CurrentOrderItem = new CsTourInstanceItem { CustomerWsId = "jc-c1" };
                var error = Assert.ThrowsAny<System.Exception>(() => new GenerateTransferOrderItemsForShipments { ShipmentWhere = "shipmentNo = 'jc-t2'" }.Perform());
                Assert.Contains("'jc-none' nicht gefunden", error.Message);
                Assert.False(DataAccess.IsInTransaction());
                Assert.False(DataAccess.Exists(typeof(CsTransferOrder), "referenceTableFk = 'jc-tour'"));
            }
            finally
            {
                if (DataAccess.IsInTransaction()) DataAccess.RollbackTransaction();
                db.Execute("DROP TRIGGER jc_section_fails");
                db.Execute("DROP TRIGGER jc_transfer_item_fails");
                db.Execute("DELETE FROM CsShipment WHERE shipmentNo = 'jc-t1'");
                foreach (var row in rows) DataAccess.Delete(row);
                (SmartUtil.CurrentCapture, SmartUtil.CurrentShipment, SmartUtil.CurrentOrderItem) = (capture, current, orderItem);
            }
            Leave();
        }

        // A survey order (as downloaded) opens in SurveyActivity from the base plugin's survey list; the answer is
        // saved as a survey capture and, on finishing, sent to the server (WsSendLocalSurveys -> setSurvey); the sent capture and
        // the done order are removed and the survey list (page 1, which SurveyActivity returns to) shows again.
        [Fact]
        public void SurveyIsAnsweredAndSent()
        {
            var s = OpenMainMenu();
            DataAccess.Insert(new CsSurveyOrder { WsId = "jc-s1", IsSignRequired = false });
            DataAccess.Insert(new CsSurveyOrderItem { WsId = "jc-s1-1", SurveyOrderId = "jc-s1", Title = "Is the shelf tidy?", ControlType = "textBox", Priority = 1 });
            s = Tap(s, "\"Umfragen\"");
            Assert.Contains("list (1 rows) (selected row 0)", s);
            s = Tap(s, "\"Starten\"");
            Assert.IsType<SurveyActivity>(HostConsole.FrontActivity);
            Assert.Contains("\"1) Is the shelf tidy?\"", s);
            app.Do("type " + AppHost.Number(s, "] edit") + " Yes, tidy");
            Assert.Contains("Soll die Umfrage abgeschlossen werden?", Tap(s, "\"Abschließen\""));
            app.Do("answer Ja");
            Settled();
            var sent = app.Server.Store.All("survey").Last();
            Assert.Equal("jc-s1", (string)sent["surveyOrderId"]);
            Assert.Equal("Yes, tidy", (string)sent["items"][0]["answerText"]);
            Assert.False(DataAccess.Exists(typeof(CsSurveyOrder), "wsId = 'jc-s1'"));
            Assert.Equal(0, DataAccess.Count<CsSurvey>());
            Assert.Contains("== Umfragen ==", s = app.Screen);
            Assert.Contains("list (0 rows)", s);
            OpenMainMenu();
        }
    }
}
