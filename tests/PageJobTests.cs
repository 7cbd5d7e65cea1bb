using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using AndroidCommon.Activities;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using Xunit;

namespace QuasaRio.Tests
{
    /// <summary>
    /// Page jobs 15, 18 and 21-24 on the base plugin's pages "Erfassung" (page 200, given extra fields, buttons and lists of
    /// ids 290-299 for a test, as a config of one's own has them) and "Umfragen".
    /// </summary>
    public partial class CaptureJobTests
    {
        private static SControlManager Page => SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.Id == 1).Scms.Find(x => x.PageId == 200);

        /// <summary>Runs the test on page 200 with the extra controls and lists; afterwards (also on failure) removes them, runs restore and leaves the page.</summary>
        private void WithExtras(List<SControl> controls, List<SActionList> lists, System.Action test, System.Action restore = null)
        {
            Page.AddSControls(controls);
            Page.PageActionLists.AddRange(lists);
            try { test(); }
            finally
            {
                controls.ForEach(Page.RemoveSControl);
                lists.ForEach(x => Page.PageActionLists.Remove(x));
                restore?.Invoke();
                Tap(Settled(), "\"Zurück\"");
            }
        }

        private static SActionList List(int id, params IBaseSAction[] actions) => new SActionList { Id = id, Actions = actions.ToList() };

        /// <summary>Picks the survey order with the given WsId in the survey list on the screen and starts it.</summary>
        private string StartSurvey(string s, string wsId)
        {
            app.Do("row " + AppHost.Number(s, "] list") + " " + DataAccess.GetAll<CsSurveyOrder>().FindIndex(x => x.WsId == wsId));
            return Tap(s, "\"Starten\"");
        }

        // Typing into a field runs its TextChanged list, a click on a check box its CheckBoxClicked list.
        [Fact]
        public void TextChangedAndCheckBoxClickedListsRun()
        {
            var box = new CustomAlphanumeric { Id = 291, Name = "Geprüft", PanelIndex = 91, ControlType = ControlType.CheckBox, IsOptional = true, CheckBoxClickedActionListId = 291 };
            WithExtras(new List<SControl> { new CustomAlphanumeric { Id = 290, Name = "Notiz", PanelIndex = 90, IsOptional = true, TextChangedActionListId = 290 }, box },
                new List<SActionList> { List(290, new ShowToast { ToastText = "Notiz geändert" }), List(291, new ShowToast { ToastText = "Haken geklickt" }) }, () =>
                {
                    var s = OpenPage();
                    Assert.Contains("toast: Notiz geändert", app.Do("type " + AppHost.Number(s, "] edit", 2) + " hallo") + Settled());
                    Assert.Contains("toast: Haken geklickt", app.Do("tap " + AppHost.Number(s, "] checkbox")) + Settled());
                    Assert.Equal("True", box.CurrentInput);
                });
        }

        // A date field filled from a setting whose stored text is no date shows the error when the page opens, and
        // the page stays open.
        [Fact]
        public void DateFieldFromAStoredTextThatIsNoDateShowsTheError()
        {
            SmartUtil.CurrentSmartForm.SetPrefValue("jcDate", "31.01.2020");
            WithExtras(new List<SControl> { new CustomDate { Id = 299, Name = "Datum", PanelIndex = 99, IsOptional = true, DataSource = DataSource.Preference, DataSourceColumnName = "jcDate" } },
                new List<SActionList>(), () =>
                {
                    Assert.Contains("-- dialog: Fehler --", OpenPage() + Settled());
                    for (int i = 0; i < 3 && HostConsole.OpenDialogs.Count > 0; i++) app.Do("answer OK");
                    Assert.Contains("== Erfassung ==", app.Screen);
                }, () => SmartUtil.CurrentSmartForm.RemovePref("jcDate"));
        }

        // A GS1 code that carries AI 30 but not AI 37 (both optional, both for the quantity) stores its quantity.
        [Fact]
        public void Gs1QuantityOfAi30IsStored()
        {
            var barcode = (SControlIO)Page.SControls.Find(x => x.Id == 200);
            var gs1 = new GS1BarcodeSplitter
            {
                Name = "GS1",
                BarcodeParts =
                {
                    new GS1BarcodePart { GS1Identifier = EGS1Identifier.EAN_NumberOfTradingUnit_01, TargetSControlId = 200, TrimStartChars = { '0' } },
                    new GS1BarcodePart { GS1Identifier = EGS1Identifier.AmountInParts_30, IsOptional = true, TargetSControlId = 201 },
                    new GS1BarcodePart { GS1Identifier = EGS1Identifier.QuantityInParts_37, IsOptional = true, TargetSControlId = 201 },
                },
            };
            barcode.BarcodeSplitters.Add(gs1);
            WithExtras(new List<SControl>(), new List<SActionList>(), () =>
            {
                OpenPage();
                app.Do("scan 010" + Ean + "304");
                Assert.Contains("edit-auto \"4\" (focused)", app.Do("answer Ja"));
                app.Do("key enter");
                Settled();
                Assert.Equal(4, DataAccess.GetConnectionByTableType(typeof(CsInventoryItem)).Query<CsInventoryItem>("SELECT * FROM CsInventoryItem WHERE gtin = ?", Ean).Last().Quantity);
            }, () => barcode.BarcodeSplitters.Remove(gs1));
        }

        // An unknown article on the stock page (no ArticleWasNotFound list, base module without master-data check)
        // is saved by the Save list with the quantity entered, with no error.
        [Fact]
        public void UnknownArticleIsSavedWithItsQuantity()
        {
            OpenPage();
            app.Do("scan 4099999999983");
            app.Do("type " + AppHost.Number(app.Screen, "] edit", 1) + " 2");
            app.Do("key enter");
            Assert.DoesNotContain("dialog: Fehler", Settled());
            Assert.Equal(2, DataAccess.GetAll<CsInventoryItem>("gtin = '4099999999983'").Last().Quantity);
            Leave();
        }

        // "Löschen" of a selected row asks with its text; the grid then shows the remaining rows.
        [Fact]
        public void DeleteOfASelectedRowKeepsTheOtherRows()
        {
            OpenPage();
            Capture("5");
            var s = Capture("6");
            int rows = int.Parse(s.Split('\n').Single(l => l.Contains("] list (")).Split('(')[1].Split(' ')[0]);
            var row = s.Split('\n').Last(l => l.EndsWith(": " + Ean + " | 5")).Trim();
            app.Do("row " + AppHost.Number(s, "] list") + " " + row.Substring(0, row.IndexOf(':')));
            Assert.Contains("Soll die Position wirklich gelöscht werden?", Tap(s, "\"Löschen\""));
            app.Do("answer Ja");
            Assert.Contains("list (" + (rows - 1) + " rows)", Settled());
            Tap(app.Screen, "\"Zurück\"");
        }

        // The photo button opens the device's camera; its picture is stored as a file in the module's images
        // folder and as an image row of the current capture.
        [Fact]
        public void PhotoIsStored()
        {
            WithExtras(new List<SControl> { new SButton { Id = 292, Name = "Foto", PanelIndex = 92, ButtonClickActionListId = 292 } },
                new List<SActionList> { List(292, new TakeAPicture { OtherItemImageTable = EDataTable.CsSurveyItemImage }) }, () =>
                {
                    OpenPage();
                    var s = Tap(Capture("5"), "\"Foto\"");
                    Tap(s, "\"Shutter\"");
                    Settled();
                    var image = DataAccess.GetConnectionByTableType(typeof(CsSurveyItemImage)).Query<CsSurveyItemImage>("SELECT * FROM CsSurveyItemImage WHERE captureId = ?", SmartUtil.CurrentCapture.Id).Single();
                    Assert.Equal(Path.GetFullPath(SmartUtil.CurrentPluginConfig.ModulePath + "/images"), Path.GetDirectoryName(Path.GetFullPath(image.ImagePath)));
                    Assert.True(File.Exists(image.ImagePath));
                });
        }

        // Photos and the start: a photo in the base plugin's item image table (CsGoodsReceiptItemImage, its
        // file in the master data plugin's images folder) keeps its file through the start's clean-up of unassigned images,
        // as each plugin deletes only its own unassigned files.
        [Fact]
        public void PhotoOfTheBasePluginSurvivesTheCleanUpAtStart()
        {
            var plugin = Page.PluginConfig;
            bool added = !SmartUtil.ProjectConfig.AdditionalUsedTables.Contains(EDataTable.CsGoodsReceiptItemImage);
            if (added) SmartUtil.ProjectConfig.AdditionalUsedTables.Add(EDataTable.CsGoodsReceiptItemImage);
            SmartUtil.InitDatabaseTables();
            plugin.ItemImageTable = EDataTable.CsGoodsReceiptItemImage;
            WithExtras(new List<SControl> { new SButton { Id = 296, Name = "Foto", PanelIndex = 96, ButtonClickActionListId = 296 } },
                new List<SActionList> { List(296, new TakeAPicture()) }, () =>
                {
                    OpenPage();
                    Tap(Tap(Capture("5"), "\"Foto\""), "\"Shutter\"");
                    Settled();
                    var image = DataAccess.GetConnectionByTableType(typeof(CsGoodsReceiptItemImage)).Query<CsGoodsReceiptItemImage>("SELECT * FROM CsGoodsReceiptItemImage WHERE captureId = ?", SmartUtil.CurrentCapture.Id).Single();
                    SmartUtil.CleanUpUnassignedImages();
                    Assert.True(File.Exists(image.ImagePath));
                }, () =>
                {
                    plugin.ItemImageTable = EDataTable.None;
                    plugin.ResetTableTypes();
                    if (added) SmartUtil.ProjectConfig.AdditionalUsedTables.Remove(EDataTable.CsGoodsReceiptItemImage);
                });
        }

        // A stroke on the signature pad is saved as a file and stored on the current capture.
        [Fact]
        public void SignatureIsStoredOnTheCapture()
        {
            WithExtras(new List<SControl>
                {
                    new SSignature { Id = 293, Name = "Unterschrift", PanelIndex = 93, IsOptional = true, ColumnName = "acquisitionUserSign", ControlSize = new SSize(-1, 120) },
                    new SButton { Id = 294, Name = "Signieren", PanelIndex = 94, ButtonClickActionListId = 294 },
                },
                new List<SActionList> { List(294, new Validate { SControlId = 293 }, new SaveSignatureAndUpdateCaptures { SignatureSControlId = 293, CaptureWhere = "id = {CurrentCapture.Id}" }) }, () =>
                {
                    OpenPage();
                    var s = Capture("5");
                    app.Do("sign " + AppHost.Number(s, "] pad"));
                    Tap(s, "\"Signieren\"");
                    Settled();
                    var capture = DataAccess.GetConnectionByTableType(typeof(CsInventory)).Query<CsInventory>("SELECT * FROM CsInventory WHERE id = ?", SmartUtil.CurrentCapture.Id).Single();
                    Assert.True(capture.AcquisitionUserSign.Length > 1500);
                });
        }

        // The stock survey page downloads the server's survey orders (WsUpdateLocalSurveyOrders); the downloaded
        // survey is started, answered and sent, and its answers reach the server.
        [Fact]
        public void DownloadedSurveyIsAnsweredAndSent()
        {
            var s = Tap(OpenMainMenu(), "\"Umfragen\"");
            s = Tap(s, "\"Laden\"");
            s = Settled();
            Assert.True(DataAccess.Exists(typeof(CsSurveyOrderItem), "wsId = '70011'"));
            s = StartSurvey(s, "7001");
            Assert.Contains("\"1) Is the shelf tidy?\"", s);
            Tap(s, "\"Yes\"");
            s = Tap(app.Screen, "\"Weiter\"");
            app.Do("type " + AppHost.Number(s, "] edit") + " Alles sauber");
            Tap(s, "\"Abschließen\"");
            app.Do("answer Ja");
            Settled();
            var sent = app.Server.Store.All("survey").Last();
            Assert.Equal("7001", (string)sent["surveyOrderId"]);
            Assert.Equal(new[] { "Yes", "Alles sauber" }, sent["items"].Select(x => (string)x["answerText"]).ToArray());
            OpenMainMenu();
        }

        // A survey whose last question is a photo question without a description (as the server sends one) goes on to
        // the picture page (page 2, given here as a config of one's own has it): its Finish refuses while no photo is
        // taken and, with a photo, saves the photo question's answer before the survey is finished and sent.
        [Fact]
        public void SurveyFinishedOnThePicturePageSavesThePhotoQuestion()
        {
            var plugin = Page.PluginConfig;
            var picturePage = new SControlManager { PageId = 2, PageTitle = "Foto" };
            picturePage.AddSControls(new List<SControl>
            {
                new CustomReadOnly { Id = 19, Name = "Frage", PanelIndex = 1 },
                new SButton { Id = 20, Name = "Weiter", PanelIndex = 2 },
                new SButton { Id = 21, Name = "Fertig", PanelIndex = 3 },
            });
            plugin.AddScm(picturePage);
            var order = new CsSurveyOrder { WsId = "jc-s1" };
            DataAccess.Insert(order);
            var photo = new CsSurveyOrderItem { SurveyOrderId = "jc-s1", Title = "Regal", ControlType = "image", Priority = 2 };
            DataAccess.Insert(new CsSurveyOrderItem { SurveyOrderId = "jc-s1", Title = "Bemerkung", ControlType = "textBox", Priority = 1 });
            DataAccess.Insert(photo);
            try
            {
                var s = Tap(OpenMainMenu(), "\"Umfragen\"");
                s = StartSurvey(s, "jc-s1");
                app.Do("type " + AppHost.Number(s, "] edit") + " Alles da");
                s = Tap(s, "\"Weiter\"");
                s = Tap(Settled(), "\"Abschließen\"") + Settled();
                Assert.Contains("toast: Es wurden keine Fotos aufgenommen!", s);
                Assert.DoesNotContain("Soll die Umfrage abgeschlossen werden?", s);
                var image = new CsSurveyItemImage { OrderItemId = photo.Id, ImagePath = Path.Combine(app.DataRoot, "jc-regal.jpg") };
                File.WriteAllBytes(image.ImagePath, new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
                DataAccess.Insert(image);
                app.Do("wait 1");
                Assert.Contains("Soll die Umfrage abgeschlossen werden?", Tap(app.Screen, "\"Abschließen\"") + Settled());
                app.Do("answer Ja");
                Settled();
                Assert.True(DataAccess.Get<CsSurveyOrderItem>("id = " + photo.Id).Processed);
                Assert.Equal(new[] { "Alles da", "" }, app.Server.Store.All("survey").Last()["items"].Select(x => (string)x["answerText"]).ToArray());
            }
            finally
            {
                plugin.RemoveScm(picturePage);
                DataAccess.GetConnectionByTableType(typeof(CsSurveyOrderItem)).Execute("DELETE FROM CsSurveyOrderItem WHERE surveyOrderId = ?", "jc-s1");
                DataAccess.Delete(order);
            }
            OpenMainMenu();
        }

        // A survey whose first question is a photo question without a description opens on that question's page, with
        // the picture button of a question that requires a photo, whose Continue refuses while no photo is taken.
        [Fact]
        public void SurveyStartingWithAPhotoQuestionWithoutDescriptionOpensItsPage()
        {
            var order = new CsSurveyOrder { WsId = "jc-s1" };
            DataAccess.Insert(order);
            DataAccess.Insert(new CsSurveyOrderItem { SurveyOrderId = "jc-s1", Title = "Regal", ControlType = "image", IsImageRequired = true, Priority = 1 });
            DataAccess.Insert(new CsSurveyOrderItem { SurveyOrderId = "jc-s1", Title = "Bemerkung", ControlType = "textBox", Priority = 2 });
            try
            {
                var s = Tap(OpenMainMenu(), "\"Umfragen\"");
                s = StartSurvey(s, "jc-s1");
                Assert.Contains("\"1) Regal\"", s);
                Assert.Contains("\"Foto\"", s);
                Assert.Contains("toast: Es wurden keine Fotos aufgenommen!", Tap(s, "\"Weiter\"") + Settled());
            }
            finally
            {
                DataAccess.GetConnectionByTableType(typeof(CsSurveyOrderItem)).Execute("DELETE FROM CsSurveyOrderItem WHERE surveyOrderId = ?", "jc-s1");
                DataAccess.Delete(order);
            }
            OpenMainMenu();
        }

        // Order position: a booking above the position's target with the overdelivery split fills the position to
        // its target and books only the excess on the new position.
        [Fact]
        public void OverdeliverySplitBooksTheExcessOnTheNewPosition()
        {
            var order = new CsInventoryOrder { WsId = "jc-o1" };
            DataAccess.Insert(order);
            var orderItem = new CsInventoryOrderItem { OrderId = order.Id, WsId = "jc-o1-1", ProductWsId = "jc-1", TargetQuantity = 10 };
            DataAccess.Insert(orderItem);
            WithExtras(new List<SControl> { new SButton { Id = 295, Name = "Buchen", PanelIndex = 95, ButtonClickActionListId = 295 } },
                new List<SActionList> { List(295, new InsertItemByCurrentOrderItem { SplitOrderItemIfActualQuantityBiggerTargetQuantity = true }) }, () =>
                {
                    var s = OpenPage();
                    SmartUtil.CurrentOrder = order;
                    SmartUtil.CurrentOrderItem = orderItem;
                    app.Do("type " + AppHost.Number(s, "] edit", 1) + " 13");
                    Tap(s, "\"Buchen\"");
                    for (int i = 0; i < 100 && HostConsole.OpenDialogs.Count == 0; i++) System.Threading.Thread.Sleep(100);
                    app.Do("answer Ja");
                    Settled();
                    var db = DataAccess.GetConnectionByTableType(typeof(CsInventoryItem));
                    Assert.Equal(10, db.Query<CsInventoryItem>("SELECT * FROM CsInventoryItem WHERE orderItemId = ?", orderItem.Id).Single().Quantity);
                    var newOrderItem = db.Query<CsInventoryOrderItem>("SELECT * FROM CsInventoryOrderItem WHERE orderId = ? AND id != ?", order.Id, orderItem.Id).Single();
                    Assert.Equal(3, db.Query<CsInventoryItem>("SELECT * FROM CsInventoryItem WHERE orderItemId = ?", newOrderItem.Id).Single().Quantity);
                }, () =>
                {
                    SmartUtil.CurrentOrder = null;
                    SmartUtil.CurrentOrderItem = null;
                    SmartUtil.CurrentCapture = null;
                    var db = DataAccess.GetConnectionByTableType(typeof(CsInventoryItem));
                    db.Execute("DELETE FROM CsInventoryItem WHERE captureId IN (SELECT id FROM CsInventory WHERE orderId = ?)", order.Id);
                    db.Execute("DELETE FROM CsInventory WHERE orderId = ?", order.Id);
                    DataAccess.GetConnectionByTableType(typeof(CsInventoryOrderItem)).Execute("DELETE FROM CsInventoryOrderItem WHERE orderId = ?", order.Id);
                    DataAccess.Delete(order);
                });
        }

        // Order start with order item splitting: a single capture above its position's target holds no capture of the
        // whole target to split off, so the position is left as it is.
        [Fact]
        public void SplittingLeavesASingleCaptureAboveTheTarget()
        {
            OpenMainMenu();
            var orderItem = new CsInventoryOrderItem { WsId = "jc-o2-1", TargetQuantity = 10, Quantity = 12, Processed = true };
            DataAccess.Insert(orderItem);
            var item = new CsInventoryItem { OrderItemId = orderItem.Id, OrderItemWsId = "jc-o2-1", Quantity = 12 };
            DataAccess.Insert(item);
            try
            {
                StartWarehouseOrder2.SplitOrderItem(orderItem, typeof(CsInventoryItem), new MappingTable(typeof(CsInventoryItem)));
                Assert.Equal(orderItem.Id, DataAccess.Get<CsInventoryItem>("id = " + item.Id).OrderItemId);
                Assert.Equal(12, DataAccess.Get<CsInventoryOrderItem>("id = " + orderItem.Id).Quantity);
            }
            finally
            {
                DataAccess.Delete(item);
                DataAccess.Delete(orderItem);
            }
        }

        // Storage bin from the proposal with the bin's capture off: when no bin can be proposed (proposals by order item,
        // none current) the set-up stops with the no-proposal label.
        [Fact]
        public void StorageBinWithoutProposalStopsWithTheNoProposalLabel()
        {
            var bin = new StorageBin { Id = 292, Name = "Lagerplatz", PanelIndex = 92, IsOptional = true, ColumnName = "storageBin", UseColumnNameToSaveInItem = true };
            bin.AutoCompleteMirrors.Add(new SSelectedItemMirror { TargetSControlId = 293 });
            WithExtras(new List<SControl> { bin, new CustomAlphanumeric { Id = 293, Name = "Lagerplatz-Id", PanelIndex = 93, IsOptional = true }, new StorageBin { Id = 294, Name = "Vorschlag", PanelIndex = 94, IsOptional = true } },
                new List<SActionList>(), () =>
                {
                    OpenPage();
                    DataAccess.CreateTable(typeof(CsStorageLocation));
                    DataAccess.CreateTable(typeof(CsStorageLocationProposal));
                    SmartUtil.CurrentOrderItem = null;
                    SmartUtil.CurrentProduct = DataAccess.Get<CsProduct>("ean = '" + Ean + "'");
                    SmartUtil.CurrentSmartForm.SetPrefValue("storageLocationProposalsEnabled", true);
                    var ex = Assert.Throws<ZalraRixException>(() => new SetupStorageBin_Warehouse().Perform());
                    Assert.Equal(SmartUtil.Translate(WarehouseUtil.NoStorageLocationProposalLabel), ex.Message);
                }, () =>
                {
                    SmartUtil.CurrentSmartForm.RemovePref("storageLocationProposalsEnabled");
                });
        }

        // Master data import over HTTP: an archive whose database holds no article is refused, and the import's progress
        // bar closes with the error.
        [Fact]
        public void HttpImportWithoutArticlesClosesItsProgressBar()
        {
            OpenMainMenu();
            var archive = Path.Combine(Path.GetDirectoryName(typeof(QuasaRio.Stubs.Server.StubServer).Assembly.Location), "www", "databases", "masterdata", "jc-empty.tar.gz");
            using (var tar = new ICSharpCode.SharpZipLib.Tar.TarOutputStream(new ICSharpCode.SharpZipLib.GZip.GZipOutputStream(File.Create(archive)), System.Text.Encoding.UTF8))
            {
                tar.PutNextEntry(ICSharpCode.SharpZipLib.Tar.TarEntry.CreateTarEntry("masterdata.db"));
                tar.CloseEntry();
            }
            var backup = Directory.CreateDirectory(Path.Combine(app.DataRoot, "jc-masterdata")).FullName;
            File.Copy(DataAccess.MasterdataDbFilePath, Path.Combine(backup, "masterdata.db"));
            try
            {
                var ex = Assert.Throws<ZalraRixException>(() => new HttpUpdateLocalMasterdataDatabase { DownloadPath = "/databases/masterdata/jc-empty.tar.gz", CheckIfFileHasChanged = false }.Perform());
                Assert.Equal(SmartUtil.Translate("lang:errorNoArticleMaster"), ex.Message);
                app.Do("wait 0.2");
                Assert.False(SmartUtil.CurrentSmartForm.IsProgressBarShowing());
            }
            finally
            {
                File.Delete(archive);
                SmartUtil.MoveMasterdataFromTempAndReinit(Path.Combine(backup, "masterdata.db"), backup, true);
            }
        }

        // Condition "all capture tables empty or sent": an unsent capture fails it, and once every capture is sent it
        // passes.
        [Fact]
        public void AllCapturesSentConditionFailsForUnsentCaptures()
        {
            List<int> unsent = null;
            WithExtras(new List<SControl> { new SButton { Id = 298, Name = "Prüfen", PanelIndex = 98, ButtonClickActionListId = 298 } },
                new List<SActionList> { List(298, new CheckCondition { ActionListCondition = EActionListCondition.AreAllCaptureTablesEmptyOrSended, PerformActionListOnSuccess = -1, PerformActionListOnFail = -1 }, new ShowToast { ToastText = "Alles gesendet" }) }, () =>
                {
                    OpenPage();
                    var s = Capture("2");
                    Assert.DoesNotContain("toast: Alles gesendet", Tap(s, "\"Prüfen\"") + Settled());
                    var db = DataAccess.GetConnectionByTableType(typeof(CsInventory));
                    unsent = db.QueryScalars<int>("SELECT id FROM CsInventory WHERE isSended = 0");
                    db.Execute("UPDATE CsInventory SET isSended = 1");
                    Assert.Contains("toast: Alles gesendet", Tap(s, "\"Prüfen\"") + Settled());
                }, () => unsent?.ForEach(id => DataAccess.GetConnectionByTableType(typeof(CsInventory)).Execute("UPDATE CsInventory SET isSended = 0 WHERE id = ?", id)));
        }

        // Master data import: without the import file the sales items already on the device are kept.
        [Fact]
        public void SalesItemImportWithoutItsFileKeepsTheItems()
        {
            bool added = !SmartUtil.ProjectConfig.AdditionalUsedTables.Contains(EDataTable.CsSalesItem);
            if (added) SmartUtil.ProjectConfig.AdditionalUsedTables.Add(EDataTable.CsSalesItem);
            SmartUtil.InitDatabaseTables();
            var item = new CsSalesItem { ArticleNo = "JC-S1", ArticleText = "Sales test article" };
            DataAccess.Insert(item);
            WithExtras(new List<SControl> { new SButton { Id = 297, Name = "Import", PanelIndex = 97, ButtonClickActionListId = 297 } },
                new List<SActionList> { List(297, new ImportSalesItems_Galvefen()) }, () =>
                {
                    var s = OpenPage();
                    Assert.False(File.Exists(SmartUtil.MasterDataPluginDir + "/import/aufstellung.csv"));
                    Assert.DoesNotContain("Es wurde keine Aufstellung gefunden!", Tap(s, "\"Import\"") + Settled());
                    Assert.True(DataAccess.Exists(typeof(CsSalesItem), "id = ?", item.Id));
                }, () =>
                {
                    DataAccess.Delete(item);
                    if (added) SmartUtil.ProjectConfig.AdditionalUsedTables.Remove(EDataTable.CsSalesItem);
                });
        }
    }
}
