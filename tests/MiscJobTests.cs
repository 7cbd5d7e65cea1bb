using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using AndroidCommon;
using AndroidCommon.Activities;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using Xunit;

namespace QuasaRio.Tests
{
    /// <summary>
    /// Jobs of the expired password, the offline licence file, the device scanner, Bluetooth printing, a recount page and the
    /// e-mail export.
    /// </summary>
    [Collection("App")]
    public class MiscJobTests
    {
        private readonly AppHost app;

        public MiscJobTests(AppHost app)
        {
            this.app = app;
        }

        private string Tap(string screen, string text) => app.Do("tap " + AppHost.Number(screen, text));

        private static string Tail(string file)
        {
            using (var r = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                var all = r.ReadToEnd();
                return all.Substring(Math.Max(0, all.Length - 5000));
            }
        }

        /// <summary>
        /// The paths of the last masterdata file that SmartUtilFtp keeps for the session (FTP file, local file), which an
        /// import test sets back afterwards so that later imports find their own files.
        /// </summary>
        private static readonly System.Reflection.FieldInfo[] ImportPaths = new[] { "masterDataFtpImportFilePath", "masterDataLocalImportFilePath" }
            .Select(x => typeof(SmartUtilFtp).GetField(x, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)).ToArray();

        /// <summary>Waits until no main action list runs any more.</summary>
        private void Idle()
        {
            for (int i = 0; i < 200 && SActionList.MainActionList != null; i++) System.Threading.Thread.Sleep(100);
            app.Do("wait 0.2");
        }

        /// <summary>Waits while an action list still runs on its worker thread (progress shown).</summary>
        private string Settled()
        {
            for (int i = 0; i < 100 && app.Screen.Contains("progress (busy)"); i++) System.Threading.Thread.Sleep(100);
            return app.Do("wait 0.2");
        }

        // The REST login of the server's user with an expired password (error 109100102) shows the error and
        // opens ChangePasswordActivity; a repeat that differs is refused, then the new password is set through
        // /StandardOperations/changePassword, and a login with it reaches the main menu.
        [Fact]
        public void ExpiredPasswordIsChangedAndTheNewOneLogsIn()
        {
            var webservice = SmartUtil.ProjectConfig.Webservice;
            SmartUtil.ProjectConfig.Webservice = EWebservice.REST;
            try
            {
                app.ToLoginPage();
                var s = app.Login("expired", "expired");
                Assert.Contains("Bitte ändern Sie Ihr Passwort", s);
                s = app.Do("answer " + SmartUtil.Translate("lang:buttonOK"));
                Assert.IsType<ChangePasswordActivity>(HostConsole.FrontActivity);

                app.Do("type " + AppHost.Number(s, "] edit") + " expired");
                app.Do("type " + AppHost.Number(s, "] edit", 1) + " neu-4711");
                app.Do("type " + AppHost.Number(s, "] edit", 2) + " neu-4712");
                var confirm = "\"" + SmartUtil.Translate("lang:buttonConfirm") + "\"";
                Tap(s, confirm);
                s = Settled();
                Assert.Contains(SmartUtil.Translate("lang:errorRepeatedNewPasswordDoesNotMatch"), s);
                s = app.Do("answer " + SmartUtil.Translate("lang:buttonOK"));
                Idle();
                Assert.Equal("expired", (string)app.Server.Store.FindById("user", "expired")["password"]);

                app.Do("type " + AppHost.Number(s, "] edit", 2) + " neu-4711");
                Tap(s, confirm);
                Idle();
                Assert.Equal("neu-4711", (string)app.Server.Store.FindById("user", "expired")["password"]);

                app.ToLoginPage();
                s = app.Login("expired", "neu-4711");
                Assert.IsType<SmartMainMenuActivity>(HostConsole.FrontActivity);
                Assert.Equal("Expired Password", SmartUtil.CurrentUser.Name);
            }
            finally
            {
                SmartUtil.ProjectConfig.Webservice = webservice;
                app.ToLoginPage();
            }
        }

        // Refusal: config/licenses.tar.gz holding a licenses.xml for another device is read as InitApp reads it
        // at start, but no entry is licensed and no licence is written.
        [Fact]
        public void OfflineLicenceFileForAnotherDeviceIsNotApplied()
        {
            var entry = SmartUtilLicense.GetAllLicenseRegistryEntries().First(x => !x.IsLicensed);
            var xml = "<licenses><offlineActivationInfo><deviceSerial>OTHER-DEVICE-0815</deviceSerial><license><pluginId>" + entry.Id
                      + "</pluginId><productId>" + entry.ProductId + "</productId><serial>" + entry.ProductId + "000000000001</serial>"
                      + "<unlockKey>0123456789ABCDEF</unlockKey></license></offlineActivationInfo></licenses>";
            var file = AppHost.WriteOfflineLicenceFile(xml);
            try
            {
                SmartUtilLicense.LicenseDeviceOfflineByFile(file);
                SmartUtilLicense.WriteLicenseInformationToLog();
                Assert.False(SmartUtilLicense.IsLicensed(entry.Id));
                Assert.Contains("ProductId " + entry.ProductId + " licensed False", Tail(SmartUtil.CoreLogFilePath));
                Assert.False(File.Exists(SmartUtil.CoreLicensePath) && File.ReadAllText(SmartUtil.CoreLicensePath).Contains("<license "));
            }
            finally
            {
                File.Delete(file);
            }
            Assert.True(app.LoginAsDemo().Contains("\"Abmelden\""));
        }

        // On a Honeywell device OpenHoneywellScannerAndSetConfiguration opens the reader and sets its prefix,
        // AIM id and suffix and the symbologies; a console scan then reaches the focused field of the capture page
        // through the reader's BarcodeDataReady (not the scanner broadcast), while a symbology switched off on the
        // reader is not read by it: that scan reaches the field through the app's scanner broadcast receiver.
        // CloseHoneywellScanner releases the reader.
        [Fact]
        public void HoneywellReaderIsConfiguredAndDeliversScans()
        {
            var s = app.LoginAsDemo();
            s = Tap(s, "\"Erfassung\"");
            Environment.SetEnvironmentVariable("ANDROID_MANUFACTURER", "Honeywell");
            try
            {
                Assert.True(new OpenHoneywellScannerAndSetConfiguration { SetDecoderSettingEan13 = ESetDecoderSetting.Enabled, SetDecoderSettingCode128 = ESetDecoderSetting.Disabled }.Perform());
                app.Do("scan 4099999999991 EAN13");
                s = Settled();
                Assert.Contains("edit-auto \"4099999999991\"", s);
                Assert.DoesNotContain("Barcode scanned: 4099999999991", Tail(SmartUtil.CoreLogFilePath));

                app.Do("scan 4099999999992 CODE128");
                s = Settled();
                Assert.Contains("edit-auto \"4099999999992\"", s);
                Assert.Contains("Barcode scanned: 4099999999992", Tail(SmartUtil.CoreLogFilePath));
            }
            finally
            {
                Assert.True(new CloseHoneywellScanner().Perform());
                Environment.SetEnvironmentVariable("ANDROID_MANUFACTURER", null);
            }
            Assert.Contains("\"Abmelden\"", app.LoginAsDemo());
        }

        // Capture on a recount page: on a page of the recount lines (CsInventoryRecountItem, without EAN and
        // article number columns) an unknown barcode gets the page's own ArticleWasNotFound answer and is refused; the check
        // whether it was already accepted skips that table (it queried a Gtin column the table lacks).
        [Fact]
        public void RecountPageRefusesAnUnknownBarcodeWithItsOwnAnswer()
        {
            var page = SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.Id == 1).Scms.Find(x => x.PageId == 200);
            var barcode = (Barcode)page.SControls.Find(x => x.Id == 200);
            var notFound = new SActionList { Id = 295, Actions = new List<IBaseSAction> { new ShowToast { ToastText = "Artikel unbekannt" } } };
            bool added = !SmartUtil.ProjectConfig.AdditionalUsedTables.Contains(EDataTable.CsInventoryRecountItem);
            if (added) SmartUtil.ProjectConfig.AdditionalUsedTables.Add(EDataTable.CsInventoryRecountItem);
            SmartUtil.InitDatabaseTables();
            page.PageTable = EDataTable.CsInventoryRecountItem;
            page.PageActionLists.Add(notFound);
            (barcode.ArticleWasNotFoundActionListId, barcode.DataGridIndex) = (295, null);
            try
            {
                Tap(app.LoginAsDemo(), "\"Erfassung\"");
                var s = app.Do("scan 4099999999976") + Settled();
                Assert.Contains("toast: Artikel unbekannt", s);
                Assert.DoesNotContain("no such column", s);
                Assert.Contains("edit-auto \"4099999999976\" (focused)", s);
            }
            finally
            {
                page.PageTable = EDataTable.CsInventoryItem;
                page.PageActionLists.Remove(notFound);
                (barcode.ArticleWasNotFoundActionListId, barcode.DataGridIndex) = (null, 1);
                if (added) SmartUtil.ProjectConfig.AdditionalUsedTables.Remove(EDataTable.CsInventoryRecountItem);
                app.ToLoginPage();
            }
        }

        // Export mode Email: Daten > exportieren (ExportToEmail) hands the mail app the CSV of the captured
        // rows (plugins without an item image table add no pictures); a row whose first export column is empty keeps
        // its separator, so it has as many values as the header.
        [Fact]
        public void DataMenuHandsTheMailAppTheCsvExport()
        {
            var capture = new CsInventory { Processed = true };
            DataAccess.Insert(capture);
            DataAccess.Insert(new CsInventoryItem { CaptureId = capture.Id, Articleno = "A-2206", Quantity = 6, Processed = true });
            var menu = app.LoginAsDemo();
            var plugins = SmartUtil.ProjectConfig.PluginConfigs.Where(x => x.ItemTableType == typeof(CsInventoryItem)).ToList();
            var before = (SmartUtil.ProjectConfig.ExportMode, SmartUtil.ProjectConfig.ExportType, plugins.Select(x => x.ExportColumnsItems).ToList());
            (SmartUtil.ProjectConfig.ExportMode, SmartUtil.ProjectConfig.ExportType) = (EExportMode.Email, EExportType.CSV);
            plugins.ForEach(x => x.ExportColumnsItems = new List<string> { "Custom1", "Articleno", "Quantity" });
            try
            {
                Tap(Tap(Tap(menu, "Daten"), "exportieren"), "] item \"Senden");
                app.Do("answer Ja");
                var file = System.Text.RegularExpressions.Regex.Match(Settled(), "extra.STREAM: file://(/\\S+\\.csv)").Groups[1].Value;
                var row = File.ReadAllLines(file).Single(x => x.Contains("A-2206"));
                Assert.Equal(new[] { "", "A-2206", "6" }, row.Trim('\r').Split(';').Select(x => x.Trim('"')));
            }
            finally
            {
                (SmartUtil.ProjectConfig.ExportMode, SmartUtil.ProjectConfig.ExportType) = (before.Item1, before.Item2);
                for (int i = 0; i < plugins.Count; i++) plugins[i].ExportColumnsItems = before.Item3[i];
                app.ToLoginPage();
            }
        }

        // FTP: writing the export file keeps the earlier export files while the folder holds fewer than
        // MaxFilesInExportDirectory.
        [Fact]
        public void FtpExportFileKeepsEarlierExportsBelowTheMaximum()
        {
            var capture = new CsInventory { Processed = true };
            DataAccess.Insert(capture);
            DataAccess.Insert(new CsInventoryItem { CaptureId = capture.Id, Articleno = "A-3301", Quantity = 1, Processed = true });
            var plugin = SmartUtil.ProjectConfig.PluginConfigs.First(x => x.ItemTableType == typeof(CsInventoryItem));
            var before = (SmartUtil.ProjectConfig.ExportType, SmartUtil.ProjectConfig.MaxFilesInExportDirectory);
            (SmartUtil.ProjectConfig.ExportType, SmartUtil.ProjectConfig.MaxFilesInExportDirectory) = (EExportType.CSV, 5);
            var folder = Path.Combine(plugin.ModulePath, "export");
            Directory.CreateDirectory(folder);
            var earlier = Path.Combine(folder, "earlier-export.csv");
            File.WriteAllText(earlier, "A-3300;1\n");
            try
            {
                app.LoginAsDemo();
                var file = SmartUtilFtp.FtpExportModulDataToFile(plugin, null, false);
                Assert.Contains("A-3301", File.ReadAllText(file));
                Assert.True(File.Exists(earlier));
            }
            finally
            {
                (SmartUtil.ProjectConfig.ExportType, SmartUtil.ProjectConfig.MaxFilesInExportDirectory) = before;
                File.Delete(earlier);
                app.ToLoginPage();
            }
        }

        // FTP send with the default filter of a module whose ExportWhere picks some of its processed rows: the rows the file
        // holds are deleted after the upload (to Debian's python3-pyftpdlib on 127.0.0.1), the processed rows it left out
        // stay.
        [Fact]
        public void FtpSendDeletesOnlyTheRowsItsExportWhereSent()
        {
            var sent = new CsInventory { Processed = true };
            var kept = new CsInventory { Processed = true };
            DataAccess.Insert(sent);
            DataAccess.Insert(kept);
            DataAccess.Insert(new CsInventoryItem { CaptureId = sent.Id, Articleno = "A-3311", Quantity = 1, Processed = true });
            DataAccess.Insert(new CsInventoryItem { CaptureId = kept.Id, Articleno = "A-3312", Quantity = 1, Processed = true });
            var plugin = SmartUtil.ProjectConfig.PluginConfigs.First(x => x.ItemTableType == typeof(CsInventoryItem));
            var form = SmartUtil.CurrentSmartForm;
            var before = (SmartUtil.ProjectConfig.ExportType, plugin.ExportWhere, form.GetPrefValue<string>("ftpIpAddress", ""), form.GetPrefValue<string>("ftpPort", "21"));
            (SmartUtil.ProjectConfig.ExportType, plugin.ExportWhere) = (EExportType.CSV, "processed = 1 AND articleno = 'A-3311'");
            var root = Path.Combine(app.DataRoot, "ftp-export");
            Directory.CreateDirectory(Path.Combine(root, "temp"));
            app.LoginAsDemo();
            var ftp = AppHost.StartFtpServer(root, "-w");
            try
            {
                var send = System.Threading.Tasks.Task.Run(() => SmartUtilFtp.FtpSendLocal(new FtpExportData { AskUserBeforeSending = false }, plugin, null, null, false));
                Assert.True(send.Wait(TimeSpan.FromSeconds(30)) && send.Result, app.Screen);
                Assert.Contains("A-3311", File.ReadAllText(Directory.GetFiles(root, "*.csv").Single()));
                Assert.False(DataAccess.Exists(typeof(CsInventoryItem), "articleno = ?", "A-3311"));
                Assert.True(DataAccess.Exists(typeof(CsInventoryItem), "articleno = ?", "A-3312"));
                Assert.True(DataAccess.Exists(typeof(CsInventory), "id = ?", kept.Id));
            }
            finally
            {
                (SmartUtil.ProjectConfig.ExportType, plugin.ExportWhere) = (before.Item1, before.Item2);
                form.SetPrefValue("ftpIpAddress", before.Item3);
                form.SetPrefValue("ftpPort", before.Item4);
                if (!ftp.HasExited) ftp.Kill();
                ftp.Dispose();
                app.ToLoginPage();
            }
        }

        // Local import of masterdata: with the import mode Local and no FTP download in the session, the file that the user
        // put into the import folder replaces the products, masterdata.xml.gz for the type XML (not the archive that an
        // earlier import left as the path), then the archive masterdata.tar.gz for the type DB.
        [Fact]
        public void LocalImportTakesTheFileOfTheImportFolder()
        {
            var config = SmartUtil.ProjectConfig;
            var before = (config.ImportMode, config.ImportType);
            (config.ImportMode, config.ImportType) = (EImportMode.Local, EImportType.DB);
            var paths = ImportPaths.Select(x => x.GetValue(null)).ToArray();
            ImportPaths[0].SetValue(null, null);
            var folder = Path.Combine(SmartUtil.MasterDataPluginDir, "import");
            Directory.CreateDirectory(folder);
            using (var web = new System.Net.WebClient())
                web.DownloadFile(app.Server.BaseUrl + "/databases/masterdata/masterdata.tar.gz", Path.Combine(folder, "masterdata.tar.gz"));
            try
            {
                app.LoginAsDemo();
                config.ImportType = EImportType.XML;
                ImportPaths[1].SetValue(null, Path.Combine(folder, "masterdata.tar.gz"));
                using (var xml = new StreamWriter(new ICSharpCode.SharpZipLib.GZip.GZipOutputStream(File.Create(Path.Combine(folder, "masterdata.xml.gz")))))
                    xml.Write("<csproducts count=\"2\"><csproduct><articleNo>X-1</articleNo></csproduct><csproduct><articleNo>X-2</articleNo></csproduct></csproducts>");
                var import = System.Threading.Tasks.Task.Run(() => SmartUtilFtp.FtpImportMasterdata(SmartUtil.CurrentSmartForm, false));
                Assert.True(import.Wait(TimeSpan.FromSeconds(30)) && import.Result, app.Screen);
                Assert.Equal(new[] { "X-1", "X-2" }, DataAccess.GetAll(DataAccess.CsProductType, null, "articleNo").Select(x => x.Get("ArticleNo")));

                config.ImportType = EImportType.DB;
                DataAccess.Insert(new CsProduct { ArticleNo = "LOCAL-2" });
                import = System.Threading.Tasks.Task.Run(() => SmartUtilFtp.FtpImportMasterdata(SmartUtil.CurrentSmartForm, false));
                Assert.True(import.Wait(TimeSpan.FromSeconds(30)) && import.Result, app.Screen);
                Assert.Equal(new[] { "A-1001", "A-1002", "A-1003" }, DataAccess.GetAll(DataAccess.CsProductType, null, "articleNo").Select(x => x.Get("ArticleNo")));
            }
            finally
            {
                (config.ImportMode, config.ImportType) = before;
                for (int i = 0; i < paths.Length; i++) ImportPaths[i].SetValue(null, paths[i]);
                app.ToLoginPage();
            }
        }

        // FTP import of a masterdata database: the archive found under the configured name (stammdaten.tar.gz, not
        // masterdata.tar.gz) is downloaded into the import folder and that archive is unpacked and replaces the products.
        [Fact]
        public void FtpDatabaseImportUnpacksTheArchiveOfTheConfiguredName()
        {
            var root = Path.Combine(app.DataRoot, "ftp-masterdata-db");
            Directory.CreateDirectory(root);
            using (var web = new System.Net.WebClient())
                web.DownloadFile(app.Server.BaseUrl + "/databases/masterdata/masterdata.tar.gz", Path.Combine(root, "stammdaten.tar.gz"));
            var config = SmartUtil.ProjectConfig;
            var form = SmartUtil.CurrentSmartForm;
            var before = (config.ImportMode, config.ImportType, config.MasterDataImportFilename, form.GetPrefValue<string>("ftpIpAddress", ""), form.GetPrefValue<string>("ftpPort", "21"));
            (config.ImportMode, config.ImportType, config.MasterDataImportFilename) = (EImportMode.FTP, EImportType.DB, "stammdaten");
            var paths = ImportPaths.Select(x => x.GetValue(null)).ToArray();
            app.LoginAsDemo();
            var ftp = AppHost.StartFtpServer(root);
            try
            {
                DataAccess.Insert(new CsProduct { ArticleNo = "LOCAL-3" });
                var import = System.Threading.Tasks.Task.Run(() => SmartUtilFtp.FtpImportMasterdata(SmartUtil.CurrentSmartForm, false));
                Assert.True(import.Wait(TimeSpan.FromSeconds(30)) && import.Result, app.Screen);
                Assert.Equal(new[] { "A-1001", "A-1002", "A-1003" }, DataAccess.GetAll(DataAccess.CsProductType, null, "articleNo").Select(x => x.Get("ArticleNo")));
            }
            finally
            {
                (config.ImportMode, config.ImportType, config.MasterDataImportFilename) = (before.Item1, before.Item2, before.Item3);
                for (int i = 0; i < paths.Length; i++) ImportPaths[i].SetValue(null, paths[i]);
                form.SetPrefValue("ftpIpAddress", before.Item4);
                form.SetPrefValue("ftpPort", before.Item5);
                if (!ftp.HasExited) ftp.Kill();
                ftp.Dispose();
                app.ToLoginPage();
            }
        }

        // Data delete with the capture table set to None while attachments are stored: the items and their
        // attachments are deleted (the step that finds attachments skips the None table like the others).
        [Fact]
        public void DeleteWithoutCaptureTableRemovesItemsAndTheirAttachments()
        {
            var created = !DataAccess.TableExists(typeof(CsAttachment));
            if (created) DataAccess.CreateTable(typeof(CsAttachment));
            var item = new CsInventoryItem { Articleno = "A-3302", Quantity = 1 };
            DataAccess.Insert(item);
            DataAccess.Insert(new CsAttachment { Title = "photo", TargetType = "csinventoryitem", TargetId = item.Id });
            try
            {
                SmartUtil.DeleteAllCapturedData(new DeleteAllCapturedData { OtherItemTable = EDataTable.CsInventoryItem, CaptureWhere = "articleno = 'A-3302'" });
                Assert.False(DataAccess.Exists(typeof(CsInventoryItem), "articleno = 'A-3302'"));
                Assert.False(DataAccess.Exists(typeof(CsAttachment), "targetId = ?", item.Id));
            }
            finally
            {
                if (created) DataAccess.DropTable(typeof(CsAttachment));
            }
        }

        // FTP connection test (as the wait for an FTP connection runs it): a port that refuses the connection
        // fails the test, a listening one passes it.
        [Fact]
        public void FtpConnectionTestFailsOnARefusedPort()
        {
            var form = SmartUtil.CurrentSmartForm;
            var before = (form.GetPrefValue<string>("ftpIpAddress", ""), form.GetPrefValue<string>("ftpPort", "21"));
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                form.SetPrefValue("ftpIpAddress", "127.0.0.1");
                form.SetPrefValue("ftpPort", ((System.Net.IPEndPoint)listener.LocalEndpoint).Port.ToString());
                SmartUtilFtp.TestFtpConnection(2000);
                form.SetPrefValue("ftpPort", AppHost.FreePort().ToString());
                Assert.ThrowsAny<System.Net.Sockets.SocketException>(() => SmartUtilFtp.TestFtpConnection(2000));
            }
            finally
            {
                listener.Stop();
                form.SetPrefValue("ftpIpAddress", before.Item1);
                form.SetPrefValue("ftpPort", before.Item2);
            }
        }

        // Trading unit: on the capture page a quantity field set to multiply by the article's trading unit stores
        // 3 boxes of 12 as 36.
        [Fact]
        public void CaptureMultipliesTheQuantityByTheTradingUnit()
        {
            const string ean = "4099999999989";
            var quantity = (Quantity)SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.Id == 1).Scms.Find(x => x.PageId == 200).SControls.Find(x => x.Id == 201);
            quantity.MultiplyWithCurrentProductTradingUnitQuantity = true;
            try
            {
                var s = app.LoginAsDemo();
                if (!DataAccess.Exists(typeof(CsProduct), "ean = ?", ean))
                    DataAccess.Insert(new CsProduct { WsId = "tu-12", ArticleNo = "TU-12", Ean = ean, Text1 = "Box of 12", TradingUnitQuantity = 12 });
                s = Tap(s, "\"Erfassung\"");
                Tap(s, "] edit-auto");
                app.Do("scan " + ean);
                s = app.Do("answer Ja");
                app.Do("type " + AppHost.Number(s, "] edit", 1) + " 3");
                app.Do("key enter");
                Settled();
                var db = DataAccess.GetConnectionByTableType(typeof(CsInventoryItem));
                Assert.Equal(36, db.Query<CsInventoryItem>("SELECT * FROM CsInventoryItem WHERE gtin = ?", ean).Last().Quantity);
            }
            finally
            {
                quantity.MultiplyWithCurrentProductTradingUnitQuantity = false;
                app.ToLoginPage();
            }
        }

        // Capture: a barcode with two separate apostrophes finds its article (each quote doubled in the search), so the
        // scan is captured as the article's line instead of failing the search with a syntax error.
        [Fact]
        public void CaptureFindsTheArticleOfABarcodeWithTwoApostrophes()
        {
            try
            {
                var s = app.LoginAsDemo();
                if (!DataAccess.Exists(typeof(CsProduct), "wsId = ?", "q-78"))
                    DataAccess.Insert(new CsProduct { WsId = "q-78", ArticleNo = "Q-78", Ean = "40'7'8", Text1 = "Quoted" });
                s = Tap(s, "\"Erfassung\"");
                Tap(s, "] edit-auto");
                app.Do("scan 40'7'8");
                s = app.Do("answer Ja");
                app.Do("type " + AppHost.Number(s, "] edit", 1) + " 3");
                app.Do("key enter");
                Settled();
                var db = DataAccess.GetConnectionByTableType(typeof(CsInventoryItem));
                Assert.Equal(3, db.Query<CsInventoryItem>("SELECT * FROM CsInventoryItem WHERE articleno = ?", "Q-78").Single().Quantity);
            }
            finally
            {
                app.ToLoginPage();
            }
        }
    }
}