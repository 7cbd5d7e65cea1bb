using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using AndroidCommon.Activities;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using Xunit;

namespace QuasaRio.Tests
{
    /// <summary>
    /// Sync, import, export and update jobs (jobs.md §8, 31-41) against the server stand-in, through the app's own
    /// classes as its menus and pages join them.
    /// </summary>
    [Collection("App")]
    public class DataJobTests
    {
        private readonly AppHost app;

        public DataJobTests(AppHost app)
        {
            this.app = app;
        }

        /// <summary>
        /// Stores a processed capture with one item of the article, then sends it from Daten > exportieren with the
        /// export mode and type; returns the screen once the sending is done.
        /// </summary>
        private string SendFromDataMenu(EExportMode mode, EExportType type, string articleNo)
        {
            var capture = new CsInventory { Processed = true };
            DataAccess.Insert(capture);
            DataAccess.Insert(new CsInventoryItem { CaptureId = capture.Id, Articleno = articleNo, Quantity = 2.5, Processed = true });
            (SmartUtil.ProjectConfig.ExportMode, SmartUtil.ProjectConfig.ExportType) = (mode, type);
            var page = app.Do("tap " + AppHost.Number(app.Do("tap " + AppHost.Number(app.LoginAsDemo(), "Daten")), "exportieren"));
            app.Do("tap " + AppHost.Number(page, "] item \"Senden"));
            app.Do("answer Ja");
            return Until(() => !app.Screen.Contains("progress (busy)"));
        }

        /// <summary>Waits (up to 30 s) until the app's background work made the condition true; returns the screen.</summary>
        private string Until(Func<bool> condition)
        {
            for (var i = 0; i < 300 && !condition(); i++)
                System.Threading.Thread.Sleep(100);
            HostConsole.WaitIdle();
            return app.Screen;
        }

        // The masterdata archive of the HTTP host (/databases/masterdata/masterdata.tar.gz) replaces the
        // local masterdata database; its products (and only they) are then found locally and the archive's date is
        // remembered.
        [Fact]
        public void HttpImportReplacesTheMasterdataDatabase()
        {
            app.LoginAsDemo();
            DataAccess.Insert(new CsProduct { ArticleNo = "LOCAL-1" });
            Assert.True(new HttpUpdateLocalMasterdataDatabase { ShowProgressBar = false }.Perform());
            Assert.Equal(new[] { "A-1001:Screw M4x20", "A-1002:Nut M4", "A-1003:Washer 4mm" },
                DataAccess.GetAll(DataAccess.CsProductType, null, "articleNo").Select(x => x.Get("ArticleNo") + ":" + x.Get("Text1")));
            Assert.NotEqual(default, SmartUtil.CurrentSmartForm.GetDateTimePref("HttpMasterdataLastModified"));
        }

        // Captured inventory rows are listed on the data menu's send page and sent by WS (setInventory);
        // the server then holds them and the page's count drops.
        [Fact]
        public void DataMenuSendsCapturedDataToTheServer()
        {
            var menu = app.LoginAsDemo();
            var capture = new CsInventory { Processed = true };
            DataAccess.Insert(capture);
            DataAccess.Insert(new CsInventoryItem { CaptureId = capture.Id, Articleno = "A-1001", Quantity = 4, Processed = true });
            var before = app.Server.Store.All("inventory").Count();

            var data = app.Do("tap " + AppHost.Number(menu, "Daten"));
            var page = app.Do("tap " + AppHost.Number(data, "exportieren"));
            Assert.IsType<CentralModulesSendData_Page1>(HostConsole.FrontActivity);
            Assert.Matches(@"\[x\] \| [1-9]\d* \| Inventur", page);
            Assert.Contains("Sollen die Daten", app.Do("tap " + AppHost.Number(page, "] item \"Senden")));
            app.Do("answer Ja");
            var after = Until(() => !app.Screen.Contains("progress (busy)"));

            Assert.True(app.Server.Store.All("inventory").Count() > before);
            Assert.False(DataAccess.Exists(typeof(CsInventory), "id = ? AND isSended = 0", capture.Id));
            Assert.Contains("[ ] | 0 | Inventur", after);
            app.Do("key back");
            app.Do("key back");
        }

        // With the export mode Local the same send page writes the captured rows to a CSV file in the public
        // export folder and names it in an info dialog.
        [Fact]
        public void DataMenuExportsCapturedDataToACsvFile()
        {
            var menu = app.LoginAsDemo();
            var capture = new CsInventory { Processed = true };
            DataAccess.Insert(capture);
            DataAccess.Insert(new CsInventoryItem { CaptureId = capture.Id, Articleno = "A-3535", Quantity = 7, Processed = true });
            var mode = SmartUtil.ProjectConfig.ExportMode;
            SmartUtil.ProjectConfig.ExportMode = EExportMode.Local;
            try
            {
                var page = app.Do("tap " + AppHost.Number(app.Do("tap " + AppHost.Number(menu, "Daten")), "exportieren"));
                app.Do("tap " + AppHost.Number(page, "] item \"Senden"));
                app.Do("answer Ja");
                var info = Until(() => app.Screen.Contains("-- dialog"));
                var file = System.Text.RegularExpressions.Regex.Match(info, "\"(/[^\"]+\\.csv)\"").Groups[1].Value;
                Assert.True(file.StartsWith(Path.Combine(app.DataRoot, "storage", "SELDANIX")) && file.Contains("/export/"), info);
                Assert.Contains("A-3535", File.ReadAllText(file));
            }
            finally
            {
                SmartUtil.ProjectConfig.ExportMode = mode;
                app.Do("answer OK");
                app.Do("key back");
                app.Do("key back");
            }
        }

        // With the import mode Local a CSV file in the base plugin's import folder replaces the products
        // (ImportColumns name the product columns, ImportIgnoreRows skips the header).
        [Fact]
        public void CsvFileInTheImportFolderReplacesTheProducts()
        {
            var config = SmartUtil.ProjectConfig;
            var before = (config.ImportMode, config.ImportType, config.ImportColumns, config.ImportIgnoreRows);
            (config.ImportMode, config.ImportType, config.ImportColumns, config.ImportIgnoreRows) = (EImportMode.Local, EImportType.CSV, new List<string> { "ArticleNo", "Text1", "Price" }, 1);
            var folder = Path.Combine(SmartUtil.MasterDataPluginDir, "import");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "masterdata.csv"), "Artikel;Text;Preis\nA-3201;Bolt M8;1,25\nA-3202;Nut M8;0,40\n");
            try
            {
                var import = System.Threading.Tasks.Task.Run(() => SmartUtilFtp.FtpImportMasterdata(SmartUtil.CurrentSmartForm, false));
                Assert.True(import.Wait(TimeSpan.FromSeconds(30)) && import.Result, app.Screen);
                Assert.Equal(2, DataAccess.Count(DataAccess.CsProductType));
                Assert.Equal(1.25, DataAccess.Get<CsProduct>("articleNo = 'A-3201'").Price);
            }
            finally
            {
                (config.ImportMode, config.ImportType, config.ImportColumns, config.ImportIgnoreRows) = before;
            }
        }

        // The options menu's Update reads versions.txt of the update host, finds 1.0.1 for the app's 1.0.0,
        // asks, downloads and unpacks the package and hands the APK to the system's package installer (its prompt shows).
        [Fact]
        public void UpdateDownloadsTheNewerVersion()
        {
            app.LoginAsDemo();
            app.Do("tap " + AppHost.Number(app.Do("menu"), "menu-item \"Update"));
            Assert.Contains("Ein Update ist verfügbar", Until(() => app.Screen.Contains("-- dialog")));
            app.Do("answer Ja");
            var installer = Until(() => app.Screen.Contains("== Paketinstaller"));
            Assert.Contains("Update für diese vorhandene App installieren", installer);
            Assert.True(File.Exists(Path.Combine(SmartUtil.RootUpdateDir, "1.0.1.apk")), installer);
            app.Do("tap " + AppHost.Number(installer, "Abbrechen"));
        }

        // With SendDataToWsInBackgroundThread the main menu starts BackgroundWsSending when it resumes; after
        // its interval the checked captures go to the server and a toast tells the user.
        [Fact]
        public void MainMenuSendsCapturesInTheBackground()
        {
            var menu = app.LoginAsDemo();
            var config = SmartUtil.ProjectConfig;
            var before = (config.SendDataToWsInBackgroundThread, config.BackgroundWsSendingInterval);
            (config.SendDataToWsInBackgroundThread, config.BackgroundWsSendingInterval) = (true, 500);
            var capture = new CsInventory { Processed = true };
            DataAccess.Insert(capture);
            DataAccess.Insert(new CsInventoryItem { CaptureId = capture.Id, Articleno = "A-3434", Quantity = 34, Processed = true });
            var count = app.Server.Store.All("inventory").Count();
            try
            {
                app.Do("tap " + AppHost.Number(menu, "Daten"));
                app.Do("key back");
                Until(() => !DataAccess.Exists(typeof(CsInventory), "id = ? AND isSended = 0", capture.Id));
                Assert.True(app.Server.Store.All("inventory").Count() > count);
                Assert.False(DataAccess.Exists(typeof(CsInventory), "id = ? AND isSended = 0", capture.Id));
            }
            finally
            {
                (config.SendDataToWsInBackgroundThread, config.BackgroundWsSendingInterval) = before;
                // the job ended after its pass; ended and dropped as the menu's stop does, so a later start is fresh
                SmartMenuActivity.BackgroundWsSending?.Stop();
                SmartMenuActivity.BackgroundWsSending = null;
            }
        }

        // Over FTP: with the import mode FTP the file masterdata.csv is fetched from the FTP server's import
        // path (Debian's python3-pyftpdlib, anonymous, on 127.0.0.1) into the import folder and imported.
        [Fact]
        public void FtpImportFetchesTheCsvFileAndReplacesTheProducts()
        {
            var root = Path.Combine(app.DataRoot, "ftp-root");
            Directory.CreateDirectory(root);
            File.WriteAllText(Path.Combine(root, "masterdata.csv"), "Artikel;Text;Preis\nA-3211;Bolt M10;2,10\n");
            var config = SmartUtil.ProjectConfig;
            var before = (config.ImportMode, config.ImportType, config.ImportColumns, config.ImportIgnoreRows);
            using (var ftp = AppHost.StartFtpServer(root))
            {
                try
                {
                    (config.ImportMode, config.ImportType, config.ImportColumns, config.ImportIgnoreRows) = (EImportMode.FTP, EImportType.CSV, new List<string> { "ArticleNo", "Text1", "Price" }, 1);

                    var import = System.Threading.Tasks.Task.Run(() => SmartUtilFtp.FtpImportMasterdata(SmartUtil.CurrentSmartForm, false));
                    Assert.True(import.Wait(TimeSpan.FromSeconds(30)) && import.Result, app.Screen);
                    Assert.True(File.Exists(Path.Combine(SmartUtil.MasterDataPluginDir, "import", "masterdata.csv")));
                    Assert.Equal("Bolt M10", DataAccess.Get<CsProduct>("articleNo = 'A-3211'")?.Text1);
                }
                finally
                {
                    (config.ImportMode, config.ImportType, config.ImportColumns, config.ImportIgnoreRows) = before;
                    if (!ftp.HasExited) ftp.Kill();
                }
            }
        }

        // The stock config shows Daten > "Daten importieren" enabled; it imports the masterdata archive of
        // the HTTP host (ImportMode WS) and says so.
        [Fact]
        public void DataMenuImportLoadsTheMasterdataOverHttp()
        {
            var data = app.Do("tap " + AppHost.Number(app.LoginAsDemo(), "Daten"));
            DataAccess.DeleteAll(DataAccess.CsProductType);
            var screens = app.Do("tap " + AppHost.Number(data, "\"Daten importieren\""));
            Until(() => (screens += app.Screen).Contains("toast:"));
            Assert.Contains("toast: Die Aktualisierung des Artikelstamms war erfolgreich.", screens);
            Assert.True(DataAccess.Count(DataAccess.CsProductType) > 0);
            app.Do("key back");
        }

        // With the import mode FTP, Daten > "Daten importieren" fetches masterdata.csv from the FTP server
        // (Debian's python3-pyftpdlib) and imports it.
        [Fact]
        public void DataMenuImportFetchesTheMasterdataOverFtp()
        {
            var root = Path.Combine(app.DataRoot, "ftp-root-menu");
            Directory.CreateDirectory(root);
            File.WriteAllText(Path.Combine(root, "masterdata.csv"), "Artikel;Text;Preis\nA-1621;Hinge;3,75\n");
            var config = SmartUtil.ProjectConfig;
            var before = (config.ImportMode, config.ImportType, config.ImportColumns, config.ImportIgnoreRows);
            using (var ftp = AppHost.StartFtpServer(root))
            {
                try
                {
                    (config.ImportMode, config.ImportType, config.ImportColumns, config.ImportIgnoreRows) = (EImportMode.FTP, EImportType.CSV, new List<string> { "ArticleNo", "Text1", "Price" }, 1);
                    var data = app.Do("tap " + AppHost.Number(app.LoginAsDemo(), "Daten"));
                    app.Do("tap " + AppHost.Number(data, "\"Daten importieren\""));
                    Assert.Contains("Die Daten wurden erfolgreich importiert.", Until(() => app.Screen.Contains("-- dialog")));
                    Assert.Equal(3.75, DataAccess.Get<CsProduct>("articleNo = 'A-1621'")?.Price);
                }
                finally
                {
                    (config.ImportMode, config.ImportType, config.ImportColumns, config.ImportIgnoreRows) = before;
                    if (!ftp.HasExited) ftp.Kill();
                    app.Do("answer OK");
                    app.Do("key back");
                }
            }
        }

        // With the export mode Local and the type XLSX the send page writes a workbook that reads back with
        // the captured article.
        [Fact]
        public void DataMenuExportsCapturedDataToAnXlsxWorkbook()
        {
            var before = (SmartUtil.ProjectConfig.ExportMode, SmartUtil.ProjectConfig.ExportType);
            try
            {
                var info = SendFromDataMenu(EExportMode.Local, EExportType.XLSX, "A-1641");
                var file = System.Text.RegularExpressions.Regex.Match(info, "\"(/[^\"]+\\.xlsx)\"").Groups[1].Value;
                Assert.Contains(SmartUtil.ReadImportLinesFromFile(file, EImportType.XLS, EEncoding.UTF8), l => l.Contains("A-1641"));
            }
            finally
            {
                (SmartUtil.ProjectConfig.ExportMode, SmartUtil.ProjectConfig.ExportType) = before;
                app.Do("answer OK");
                app.Do("key back");
                app.Do("key back");
            }
        }

        // With the export mode Share the send page hands the exported file to the device's share sheet.
        [Fact]
        public void DataMenuSharesTheExportedFile()
        {
            var before = (SmartUtil.ProjectConfig.ExportMode, SmartUtil.ProjectConfig.ExportType);
            try
            {
                var sheet = SendFromDataMenu(EExportMode.Share, EExportType.CSV, "A-1642");
                Assert.Contains("== Teilen", sheet);
                var file = System.Text.RegularExpressions.Regex.Match(sheet, "(/[^\"\\s]+\\.csv)").Groups[1].Value;
                Assert.Contains("A-1642", File.ReadAllText(file));
                app.Do("key back");
            }
            finally
            {
                (SmartUtil.ProjectConfig.ExportMode, SmartUtil.ProjectConfig.ExportType) = before;
                app.Do("key back");
                app.Do("key back");
            }
        }

        // An article captured on the stock page "Erfassung" finishes its capture, so Daten > exportieren
        // sends it to the server.
        [Fact]
        public void CaptureOnTheStockPageIsSentFromTheDataMenu()
        {
            const string ean = "4012345001655";
            if (!DataAccess.Exists(typeof(CsProduct), "ean = ?", ean))
                DataAccess.Insert(new CsProduct { WsId = "jd-16", ArticleNo = "JD-16", Ean = ean, Text1 = "Data test article" });
            app.Do("tap " + AppHost.Number(app.LoginAsDemo(), "\"Erfassung\""));
            app.Do("scan " + ean);
            var s = app.Do("answer Ja");
            app.Do("type " + AppHost.Number(s, "] edit", 1) + " 6");
            app.Do("key enter");
            Until(() => !app.Screen.Contains("progress (busy)"));
            app.Do("tap " + AppHost.Number(app.Screen, "\"Zurück\""));

            var page = app.Do("tap " + AppHost.Number(app.Do("tap " + AppHost.Number(app.Screen, "Daten")), "exportieren"));
            app.Do("tap " + AppHost.Number(page, "] item \"Senden"));
            app.Do("answer Ja");
            Until(() => !app.Screen.Contains("progress (busy)"));
            Assert.Contains(app.Server.Store.All("inventory"), x => x.ToString().Contains(ean));
            app.Do("key back");
            app.Do("key back");
        }

        // For an inventory recount plugin, the send of a plugin's captures from the data menu (or the
        // background sending), WsSendLocalCurrentCapture with the plugin's capture table, sends its recount capture
        // by setInventoryRecount.
        [Fact]
        public void DataMenuSendOfARecountPluginSendsItsRecount()
        {
            app.LoginAsDemo();
            SmartUtil.ProjectConfig.AdditionalUsedTables.AddRange(new[] { EDataTable.CsInventoryRecount, EDataTable.CsInventoryRecountItem });
            SmartUtil.InitDatabaseTables();
            var capture = new CsInventoryRecount { Processed = true };
            DataAccess.Insert(capture);
            DataAccess.Insert(new CsInventoryRecountItem { CaptureId = capture.Id, Quantity = 7, Processed = true });
            var before = app.Server.Store.All("inventoryRecount").Count();

            Assert.True(SmartUtilWs.WsSendLocalCurrentCapture(typeof(CsInventoryRecount), null, false, false, false).Result);
            Assert.True(app.Server.Store.All("inventoryRecount").Count() > before);
            Assert.False(DataAccess.Exists(typeof(CsInventoryRecount), "id = ? AND isSended = 0", capture.Id));
        }
    }
}
