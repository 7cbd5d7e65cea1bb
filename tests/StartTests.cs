using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using AndroidCommon.Activities;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json.Linq;
using Xunit;

namespace QuasaRio.Tests
{
    [Collection("App")]
    public class StartTests
    {
        private readonly AppHost app;

        public StartTests(AppHost app)
        {
            this.app = app;
        }

        // The start as a user does it: the splash runs InitApp on the shipped assets, the login page refuses a wrong
        // password and logs in the server's seed user, the main menu shows the config's nodes, and the licensed
        // plugin's page asks to license it and leads to the licence page (the licence server stand-in refuses).
        [Fact]
        public void StartLogsInShowsTheMenuAndGatesTheLicensedPage()
        {
            // InitApp: config, folders, the four databases and the log
            Assert.Equal("QuasaRio", SmartUtil.ProjectConfig.AppTitle1);
            foreach (var db in new[] { "masterdata.db", "datacapture.db", "corelanguage.db", "language.db" })
                Assert.True(File.Exists(Path.Combine(SmartUtil.CoreDatabasesDir, db)), db);
            Assert.Contains("Finished initialization", File.ReadAllText(SmartUtil.CoreLogFilePath));
            app.ToLoginPage();
            Assert.IsAssignableFrom<LoginActivity>(HostConsole.FrontActivity);

            var screen = app.Login("demo", "wrong");
            Assert.Contains(SmartUtil.Translate("lang:errorUserOrPasswordIncorrect"), screen);
            app.Do("answer " + SmartUtil.Translate("lang:buttonOK"));
            Assert.IsAssignableFrom<LoginActivity>(HostConsole.FrontActivity);

            screen = app.LoginAsDemo();
            Assert.IsType<SmartMainMenuActivity>(HostConsole.FrontActivity);
            Assert.NotNull(SmartUtil.CurrentUser);
            foreach (var node in SmartUtil.ProjectConfig.MainMenuNodes.Where(x => x.IsCurrentlyVisible()))
                Assert.Contains("item \"" + SmartUtil.Translate(node.Label) + "\"", screen);

            var licensed = SmartUtil.ProjectConfig.MainMenuNodes.First(x => x.PluginConfig?.IsLicenceMandatory == true);
            screen = app.Do("tap " + AppHost.Number(screen, "item \"" + SmartUtil.Translate(licensed.Label) + "\""));
            Assert.Contains(SmartUtil.Translate("lang:questionAppNotLicensedNowLicence"), screen);

            app.Do("answer " + SmartUtil.Translate("lang:yes"));
            Assert.IsType<LicenseActivity_Page1>(HostConsole.FrontActivity);
            Assert.False(SmartUtilLicense.IsLicensed(licensed.PluginConfig.GetLicenseId()));
        }

        /// <summary>Runs the script in a launcher of its own, on a copy of the app's folder with the changed config and a
        /// fresh data root (in dir) whose settings point at this server stand-in; gives the console's output.</summary>
        private string LaunchCopy(string dir, Action<JObject> changeConfig, string script, params (string, string)[] extraSettings)
        {
            foreach (var file in Directory.GetFiles(HostConsole.AppDir, "*", SearchOption.AllDirectories).Where(f => f.Contains("/Assets/") || f.Contains("/Resources/")))
            {
                var copy = Path.Combine(dir, "app", file.Substring(HostConsole.AppDir.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            File.Copy(Path.Combine(HostConsole.AppDir, "AndroidManifest.xml"), Path.Combine(dir, "app", "AndroidManifest.xml"));
            var configFile = Path.Combine(dir, "app", "Assets", "ProjectConfig.json");
            var config = JObject.Parse(File.ReadAllText(configFile));
            changeConfig(config);
            File.WriteAllText(configFile, config.ToString());
            var prefs = Path.Combine(dir, "data", "shared_prefs", HostConsole.Manifest.PackageName + "_preferences.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(prefs));
            var settings = new[] { ("wsIpAddress", "http://127.0.0.1"), ("wsPort", app.Port.ToString()), ("httpIpAddress", "http://127.0.0.1"), ("httpPort", app.Port.ToString()),
                ("appLicencePath", app.Server.BaseUrl + "/licence/activation"), ("appUpdatePath", app.Server.BaseUrl + "/update/versions.txt") }.Concat(extraSettings);
            new XDocument(new XElement("map", settings.Select(v => new XElement("string", new XAttribute("name", v.Item1), v.Item2)))).Save(prefs);
            File.WriteAllText(Path.Combine(dir, "script"), script);

            var launcher = Directory.GetFiles(Path.Combine(HostConsole.AppDir, "..", "stubs", "Launcher", "bin"), "QuasaRio.Launcher.exe", SearchOption.AllDirectories).First();
            var psi = new ProcessStartInfo("mono", "\"" + launcher + "\" \"" + Path.Combine(dir, "script") + "\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            psi.EnvironmentVariables["QUASARIO_APP_DIR"] = Path.Combine(dir, "app");
            psi.EnvironmentVariables["QUASARIO_DATA_ROOT"] = Path.Combine(dir, "data");
            using (var launched = Process.Start(psi))
            {
                launched.StandardError.ReadToEndAsync();
                var output = launched.StandardOutput.ReadToEndAsync();
                if (!launched.WaitForExit(90000)) launched.Kill();
                Assert.Equal(0, launched.ExitCode);
                return output.Result;
            }
        }

        // Settings -> "Datenbanken zurücksetzen" (in a config that adds the entry) asks, empties the databases
        // (the user the login stored) and restarts the app. The restart ends the process (the launcher starts it again), so
        // the job runs in a launcher of its own, on a copy of the app's folder and a fresh data root, against this server stand-in.
        [Fact]
        public void ResetDatabasesEntryAsksResetsAndRestarts()
        {
            var dir = Path.Combine(app.DataRoot, "reset-job");
            // login, logout, the login page's menu -> Einstellungen, the entry (row 1), "Ja"; the app restarts on its login page
            var screen = LaunchCopy(dir, config => ((JArray)config["PreferenceCategories"][0]["Entries"]).Insert(0, new JObject { ["$type"] = "SPreferenceEntryResetDatabases", ["Position"] = 0 }),
                "type 4 demo\ntype 6 demo\ntap 7\nkey back\nanswer Ja\nmenu\ntap 10\nrow 2 1\nanswer Ja\nwait 10\n");

            Assert.Contains("\"Abmelden\"", screen);
            Assert.Contains(SmartUtil.Translate("lang:questionReallyResetDatabases"), screen);
            Assert.StartsWith("> answer Ja" + Environment.NewLine + "== Anmeldung ==", screen.Substring(screen.LastIndexOf("> answer Ja"))); // the app restarted
            var database = Path.Combine(dir, "data", "files", "SELDANIX", "data", "de.seldanix.coreplugin", "database", "datacapture.db");
            using (var db = new SQLite.SQLiteConnection(database))
                Assert.Equal(0, db.ExecuteScalar<int>("select count(*) from CsUser"));
        }

        // An offline licence file for this device in the layout the app writes (deviceSerial + deviceId,
        // pluginId + productId) is read as InitApp reads it at start, without an error; its wrong unlock key licenses nothing.
        [Fact]
        public void OfflineLicenceFileInTheAppsLayoutWithAWrongUnlockKeyLicensesNothing()
        {
            var entry = SmartUtilLicense.GetAllLicenseRegistryEntries().First(x => !x.IsLicensed);
            var xml = "<licenses><offlineActivationInfo><deviceSerial>" + SmartUtilLicense.LicenseDevice.Serial + "</deviceSerial><deviceId>"
                      + SmartUtilLicense.LicenseDevice.Uid + "</deviceId><license><pluginId>" + entry.Id + "</pluginId><productId>" + entry.ProductId
                      + "</productId><serial>" + entry.ProductId + "000000000001</serial><unlockKey>0123456789ABCDEF</unlockKey></license></offlineActivationInfo></licenses>";
            var file = AppHost.WriteOfflineLicenceFile(xml);
            try
            {
                SmartUtilLicense.LicenseDeviceOfflineByFile(file);
                Assert.False(SmartUtilLicense.IsLicensed(entry.Id));
            }
            finally
            {
                File.Delete(file);
            }
        }

        // With login mode None the login page (the default one, and the one generated for MaterialDesignV2) shows
        // only its button, and the button goes on to the main menu with no user (the page is opened anew, as after a start,
        // once the mode is set; then the default page again with the mode restored).
        [Theory]
        [InlineData(typeof(DefaultLoginActivity))]
        [InlineData(typeof(DefaultLoginActivityGenerated))]
        public void LoginModeNoneGoesOnToTheMainMenu(Type page)
        {
            var mode = SmartUtil.CurrentSmartForm.GetPrefValue("authLoginMode", "UsernamePassword");
            var loginPage = new GotoPageByTypeName { TypeName = typeof(DefaultLoginActivity).FullName, CloseOtherPages = true };
            app.ToLoginPage();
            SmartUtil.CurrentSmartForm.SetPrefValue("authLoginMode", "None");
            try
            {
                new GotoPageByTypeName { TypeName = page.FullName, CloseOtherPages = true }.Perform();
                var screen = app.Do("wait 0.2");
                Assert.DoesNotContain("] edit", screen);
                app.Do("tap " + AppHost.Number(screen, "item \"" + SmartUtil.Translate("lang:buttonLogIn") + "\""));
                Assert.IsType<SmartMainMenuActivity>(HostConsole.FrontActivity);
                Assert.False(SmartUtil.CurrentUser?.Id > 0); // no user logged in (the generated page sets its unsaved testing user)
            }
            finally
            {
                SmartUtil.CurrentSmartForm.SetPrefValue("authLoginMode", mode);
                loginPage.Perform();
                app.Do("wait 0.2");
            }
        }

        // A start with "remember the username" on and a login mode whose login page builds no input fields
        // (Token on the default page, Skip on the one generated for MaterialDesignV2) goes on to the main menu. The start
        // runs in a launcher of its own, on a copy of the app's folder and a fresh data root, against this server stand-in.
        [Theory]
        [InlineData("Token", "Legacy")]
        [InlineData("Skip", "MaterialDesignV2")]
        public void StartWithRememberedUsernameAndNoLoginFieldsReachesTheMainMenu(string mode, string design)
        {
            var screen = LaunchCopy(Path.Combine(app.DataRoot, "login-" + mode), config =>
            {
                config["RememberLoginUsernameOnLoginPage"] = true;
                config["AppDesign"] = design;
            }, "wait 5\n", ("authLoginMode", mode));

            Assert.DoesNotContain("FATAL EXCEPTION", screen);
            Assert.Contains("\"" + SmartUtil.Translate(SmartUtil.ProjectConfig.MainMenuNodes.First(x => x.IsCurrentlyVisible()).Label) + "\"", screen.Substring(screen.LastIndexOf("> wait 5")));
        }
    }
}
