using System.IO;
using System.Linq;
using Android.App;
using AndroidCommon.Activities;
using BaseMasterData.Shared.Util;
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
    }
}
