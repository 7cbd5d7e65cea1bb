using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using BaseMasterData.Shared.Core.License;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using Xunit;

namespace QuasaRio.Tests
{
    [Collection("Rules")]
    public class RulesTests : RulesStateTest
    {
        // A licence key is 16 hex digits (a test product may end its id in T), plain or in four dash groups.
        [Fact]
        public void LicenceKeyFormatIsEnforced()
        {
            var savedDevice = SmartUtilLicense.LicenseDevice;
            // A device is created only when none is set, and the saved one is put back in the
            // finally block.
            SmartUtilLicense.LicenseDevice ??= new LicenseProperties.Device { Serial = "RULES-TEST-SERIAL" };
            try
            {
                // A null key raises ArgumentNullException, not LicensingException.
                Assert.Throws<ArgumentNullException>(() => LicenseProperties.Create(null));
                // These are refused for 15 digits, 17 digits, a non-hex G, dash groups other than
                // 4-4-4-4, and X where only T may stand.
                Assert.Throws<LicensingException>(() => LicenseProperties.Create("815000000000000"));
                Assert.Throws<LicensingException>(() => LicenseProperties.Create("81500000000000001"));
                Assert.Throws<LicensingException>(() => LicenseProperties.Create("8150G00000000000"));
                Assert.Throws<LicensingException>(() => LicenseProperties.Create("8150-00000-000-000"));
                Assert.Throws<LicensingException>(() => LicenseProperties.Create("815X000000000000"));

                // Lower case is accepted and stored in upper case without dashes.
                Assert.Equal("8150ABCD00000001", LicenseProperties.Create("8150-abcd-0000-0001").LicenseKey);
                Assert.Equal("815T000000000001", LicenseProperties.Create("815T000000000001").LicenseKey);
            }
            finally
            {
                SmartUtilLicense.LicenseDevice = savedDevice;
            }
        }

        // Manual licensing refuses a wrong unlock code, a key of another product and an unknown product.
        [Fact]
        public void UnlockSerialRefusesWrongCodesAndKeys()
        {
            var savedDevice = SmartUtilLicense.LicenseDevice;
            var savedManager = SmartUtilLicense.LicenseManager;
            SmartUtilLicense.LicenseDevice ??= new LicenseProperties.Device { Serial = "RULES-TEST-SERIAL" };
            SmartUtilLicense.LicenseManager ??= LicenseManager.Default;
            try
            {
                var entry = new LicenseRegistryEntry("de.seldanix.inventory", "8150");
                Assert.Throws<ZalraRixException>(() => SmartUtilLicense.UnlockSerial(entry, "8150-0000-0000-0001", "0000000000000000"));
                Assert.Throws<ZalraRixException>(() => SmartUtilLicense.UnlockSerial(entry, "8150000000000001", ""));
                Assert.Throws<ZalraRixException>(() => SmartUtilLicense.UnlockSerial(entry, "8250000000000001", "0000000000000000"));
                // Failed attempts leave the entry unlicensed.
                Assert.False(entry.IsLicensed);
                Assert.Throws<ZalraRixException>(() => SmartUtilLicense.UnlockSerial("1234000000000001", "0000000000000000"));

                Assert.True(SmartUtilLicense.IsLicensed("de.seldanix.basemasterdata"));
                // An unregistered module id gives false rather than an exception.
                Assert.False(SmartUtilLicense.IsLicensed("de.seldanix.rules.unregistered"));
            }
            finally
            {
                SmartUtilLicense.LicenseDevice = savedDevice;
                SmartUtilLicense.LicenseManager = savedManager;
            }
        }

        // Translate looks a "lang:" key up and falls back to the bare key; other words pass through.
        [Fact]
        public void TranslateFallsBackToTheKey()
        {
            Assert.Equal("rulesNoSuchKey", SmartUtil.Translate("lang:rulesNoSuchKey"));
            Assert.Equal("Scan rulesNoSuchKey", SmartUtil.Translate("Scan lang:rulesNoSuchKey"));
            // A literal backslash-r-backslash-n in the text becomes Environment.NewLine.
            Assert.Equal("a" + Environment.NewLine + "b", SmartUtil.Translate(@"a\r\nb"));
            Assert.Equal("", SmartUtil.Translate(null));
        }

        // Every "lang:" key the code names (outside comments) has its German and English text in the language database
        // the app embeds; the keys it lacks are listed.
        [Fact]
        public void EveryLangKeyOfTheCodeIsInTheLanguageDatabase()
        {
            var src = Path.Combine(typeof(RulesTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == "RepoDir").Value, "src");
            // Lines starting with "/" or "*" are skipped as comments, but a key followed by a
            // comment on the same code line still counts.
            var named = Directory.GetFiles(src, "*.cs", SearchOption.AllDirectories).SelectMany(File.ReadLines)
                .Where(l => !l.TrimStart().StartsWith("/") && !l.TrimStart().StartsWith("*"))
                .SelectMany(l => Regex.Matches(l, @"lang:(\w+)").Cast<Match>().Select(m => m.Groups[1].Value)).Distinct();
            // The embedded database is copied to a file because SQLiteConnection opens a path.
            string db = Path.GetTempFileName();
            using (var resource = typeof(SmartUtil).Assembly.GetManifestResourceStream("QuasaRio.corelanguage.db"))
            using (var file = File.Create(db))
                resource.CopyTo(file);
            string missing;
            using (var connection = new SQLite.SQLiteConnection(db))
                missing = string.Join(" ", named.Where(k => connection.ExecuteScalar<int>("SELECT COUNT(*) FROM CsLanguage WHERE LangKey = ? AND LangValue <> ''", k) < 2).OrderBy(k => k));
            File.Delete(db);
            Assert.True(missing == "", "lang: keys missing in the language database: " + missing);
        }

        // Placeholders: {Self.x} reads the given object, {compute:...} calculates, {a > b ? 'x' : 'y'} chooses.
        [Fact]
        public void PlaceholdersAreReplacedWithValues()
        {
            var plugin = new SmartPluginConfig { ModuleName = "de.seldanix.inventory", Id = 7 };
            // Self names the object passed in.
            Assert.Equal("Module de.seldanix.inventory (7)", "Module {Self.ModuleName} ({Self.Id})".ReplacePlaceholdersWithValues(plugin));
            Assert.Equal("6", "{compute:2*3}".ReplacePlaceholdersWithValues());
            Assert.Equal("big", "{5 > 3 ? 'big' : 'small'}".ReplacePlaceholdersWithValues());
            Assert.Equal("small", "{2 > 3 ? 'big' : 'small'}".ReplacePlaceholdersWithValues());
            Assert.True(SmartUtil.EvaluateConditionString("'A1' == 'A1' && 4 >= 4"));
            // An unquoted abc is compared as text and differs from 'abd'.
            Assert.False(SmartUtil.EvaluateConditionString("abc == 'abd'"));
        }

        // CheckCondition: -1 ends the list with the result, -2 ignores a failure, any other id must name a list.
        [Fact]
        public void CheckConditionFollowsItsResultCodes()
        {
            var parent = new SActionList { Id = 1, ActionLists = new List<SActionList>() };
            // The list holds itself, so ids given to CheckCondition are looked up in it.
            parent.ActionLists.Add(parent);
            bool inTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
            // No DataCapture transaction may be open, otherwise "fails" would succeed.
            Assert.False(inTransaction);

            var fails = new CheckCondition { ActionList = parent, ActionListCondition = EActionListCondition.IsDataCaptureInTransaction };
            fails.PerformActionListOnFail = -1;
            Assert.False(fails.Perform());
            fails.PerformActionListOnFail = -2;
            Assert.True(fails.Perform());
            fails.PerformActionListOnFail = 99;
            // 99 names no list, so this throws.
            Assert.Throws<ZalraRixException>(() => fails.Perform());

            var succeeds = new CheckCondition { ActionList = parent, ActionListCondition = EActionListCondition.IsDataCaptureNotInTransaction, PerformActionListOnSuccess = -1, PerformActionListOnFail = -1 };
            Assert.True(succeeds.Perform());
        }

        // A project config naming SActionList, Back and SDataGrid loads them, from JSON and from XML, with back-references set.
        [Fact]
        public void ProjectConfigLoadsActionListsBackAndDataGrid()
        {
            // "$type" selects the concrete class of each element.
            const string json = @"{ ""PluginConfigs"": [ { ""Id"": 2, ""ModuleName"": ""de.seldanix.inventory"", ""Scms"": [ { ""PageId"": 1,
                ""SControls"": [ { ""$type"": ""SDataGrid"", ""Id"": 3 } ],
                ""PageActionLists"": [ { ""Id"": 1, ""Name"": ""Back"", ""Actions"": [ { ""$type"": ""Back"" } ] } ] } ] } ],
                ""ProjectActionLists"": [ { ""Id"": 5, ""Actions"": [ { ""$type"": ""Back"" } ] } ] }";
            const string xml = @"<?xml version=""1.0""?><SmartProjectConfig><PluginConfigs><SmartPluginConfig><Id>2</Id>
                <ModuleName>de.seldanix.inventory</ModuleName><Scms><SControlManager><PageId>1</PageId>
                <SControls><SDataGrid><Id>3</Id></SDataGrid></SControls>
                <PageActionLists><SActionList><Id>1</Id><Name>Back</Name><Actions><Back /></Actions></SActionList></PageActionLists>
                </SControlManager></Scms></SmartPluginConfig></PluginConfigs>
                <ProjectActionLists><SActionList><Id>5</Id><Actions><Back /></Actions></SActionList></ProjectActionLists></SmartProjectConfig>";

            foreach (var (text, format) in new[] { (json, EDataFormat.Json), (xml, EDataFormat.Xml) })
            {
                string path = Path.GetTempFileName();
                try
                {
                    File.WriteAllText(path, text);
                    SmartProjectConfig config = SmartUtil.DeserializeProjectConfig(path, format);

                    SmartPluginConfig plugin = Assert.Single(config.PluginConfigs);
                    Assert.Equal("de.seldanix.inventory", plugin.ModuleName);
                    SControlManager scm = Assert.Single(plugin.Scms);
                    Assert.Same(plugin, scm.PluginConfig);
                    Assert.Same(config, plugin.ProjectConfig);
                    SDataGrid grid = Assert.IsType<SDataGrid>(Assert.Single(scm.SControls));
                    Assert.Equal(3, grid.Id);
                    Assert.Same(scm, grid.Scm);
                    SActionList list = Assert.Single(scm.PageActionLists);
                    Assert.Equal(1, list.Id);
                    Assert.IsType<Back>(Assert.Single(list.Actions));
                    // A page list's ActionLists is the same collection as the scm's
                    // PageActionLists.
                    Assert.Same(scm.PageActionLists, list.ActionLists);
                    SActionList projectList = Assert.Single(config.ProjectActionLists);
                    Assert.IsType<Back>(Assert.Single(projectList.Actions));
                    Assert.Same(config.ProjectActionLists, projectList.ActionLists);
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }
    }

    /// <summary>Rules of the WS jobs (10, 24): the local check of WsUpdate actions, the stocks by barcode and the login page's store sync.</summary>
    [Collection("App")]
    public class ReviewJobTests
    {
        private readonly AppHost app;

        public ReviewJobTests(AppHost app)
        {
            this.app = app;
        }

        // Offline, a WsUpdate action only checks its local data: the product with the EAN (a quote in it) is found, an
        // EAN no local product has is reported missing.
        [Fact]
        public void OfflineWsUpdateChecksTheLocalRowOfItsValue()
        {
            app.LoginAsDemo();
            // The quote in the EAN must survive the local lookup.
            DataAccess.Insert(new CsProduct { ArticleNo = "Q-1", Ean = "40'01" });
            Assert.True(new WsUpdateLocalProductByEan { Ean = "40'01", ConnectionMode = EConnectionMode.NoConnection }.Perform());
            Assert.Throws<ZalraRixException>(() => new WsUpdateLocalProductByEan { Ean = "40'02", ConnectionMode = EConnectionMode.NoConnection }.Perform());
        }

        // Over SOAP WsUpdateLocalStoragesByBarcode clears the local stocks whose article number or EAN is the barcode and
        // stores the service's; the other local stocks stay and are found offline by their article number.
        [Fact]
        public void StoragesByBarcodeLoadTheStocksOfTheBarcode()
        {
            app.LoginAsDemo();
            // The table is registered only for this test and removed again in the finally block.
            SmartUtil.AllUsedDataTables.Add(typeof(CsStorage));
            try
            {
                DataAccess.CreateTable(typeof(CsStorage));
                // The table is cleared so only the service's rows and the "9" row remain.
                DataAccess.DeleteAll(typeof(CsStorage));
                DataAccess.Insert(new CsStorage { WsId = "9", ArticleNo = "A-9" });
                Assert.True(new WsUpdateLocalStoragesByBarcode { Barcode = "4006381333931" }.Perform());
                // Rows are ordered by wsId: the service's stock for the barcode, then the
                // untouched local row with no EAN.
                Assert.Equal(new[] { "601:4006381333931", "9:" }, DataAccess.GetAll<CsStorage>(null, "wsId").Select(x => x.WsId + ":" + x.Ean));
                // Offline, the local stock is found by its article number "A-9".
                Assert.True(new WsUpdateLocalStoragesByBarcode { Barcode = "A-9", ConnectionMode = EConnectionMode.NoConnection }.Perform());
            }
            finally
            {
                SmartUtil.AllUsedDataTables.Remove(typeof(CsStorage));
            }
        }

        // Without a project sync list the login page's store sync loads the store typed in control 6 from the REST
        // service and leaves the other local stores alone.
        [Fact]
        public void LoginPageStoreSyncLoadsTheStoreOfControl6()
        {
            app.LoginAsDemo();
            var config = SmartUtil.ProjectConfig;
            var (webservice, showStore, showSync, scm) = (config.Webservice, config.ShowStoreSelectionOnLoginPage, config.ShowSyncStoreOnLoginPage, SmartUtil.CurrentScm);
            (config.Webservice, config.ShowStoreSelectionOnLoginPage, config.ShowSyncStoreOnLoginPage) = (EWebservice.REST, true, true);
            SmartUtil.AllUsedDataTables.Add(typeof(CsStore));
            try
            {
                DataAccess.CreateTable(typeof(CsStore));
                DataAccess.CreateTable(typeof(CsUserStore));
                DataAccess.DeleteAll(typeof(CsStore));
                DataAccess.Insert(new CsStore { WsId = "9", StoreNo = "9" });
                SmartUtil.CurrentScm = SmartUtil.GenerateLoginPage(LoginMode.UsernamePassword, null);
                // Control 6 holds the store number typed on the login page.
                SmartUtil.CurrentScm.SControls.Find(x => x.Id == 6).CurrentInput = "2";
                Assert.True(SmartUtil.CurrentScm.PageActionLists.Find(x => x.Id == 3).Actions.Single().Perform());
                // Store 2 comes from the REST service, and the local store 9 stays unchanged.
                Assert.Equal(new[] { "2:Branch North", "9:" }, DataAccess.GetAll<CsStore>(null, "storeNo").Select(x => x.StoreNo + ":" + x.Name));
            }
            finally
            {
                SmartUtil.AllUsedDataTables.Remove(typeof(CsStore));
                (config.Webservice, config.ShowStoreSelectionOnLoginPage, config.ShowSyncStoreOnLoginPage, SmartUtil.CurrentScm) = (webservice, showStore, showSync, scm);
            }
        }
    }
}
