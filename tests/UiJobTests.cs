using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using AndroidCommon;
using AndroidCommon.Activities;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.Util;
using Xunit;

namespace QuasaRio.Tests
{
    /// <summary>
    /// Jobs of the menus, licence pages, settings and data menu, done through the console as a user does them.
    /// Each test starts from the login page or the main menu and ends on the login page.
    /// </summary>
    [Collection("App")]
    public class UiJobTests
    {
        private readonly AppHost app;

        public UiJobTests(AppHost app)
        {
            this.app = app;
        }

        string Tap(string screen, string text) => app.Do("tap " + AppHost.Number(screen, text));

        /// <summary>The top main menu: logs in from the login page, or goes back from deeper screens.</summary>
        string MainMenu()
        {
            var s = app.LoginAsDemo();
            for (int i = 0; i < 6 && !(HostConsole.FrontActivity is SmartMainMenuActivity && s.Contains("\"Abmelden\"")); i++)
            {
                if (HostConsole.OpenDialogs.Count > 0) s = app.Do("answer OK");
                s = HostConsole.FrontActivity is LoginActivity ? app.LoginAsDemo() : app.Do("key back");
            }
            Assert.Contains("\"Abmelden\"", s);
            return s;
        }

        /// <summary>Back to the main menu, then logged out to the login page.</summary>
        void Leave()
        {
            var s = Tap(MainMenu(), "\"Abmelden\"");
            s = app.Do("answer Ja");
            Assert.IsAssignableFrom<LoginActivity>(HostConsole.FrontActivity);
        }

        /// <summary>Opens the login page anew (as at a start with the config as it is now) above the first one.</summary>
        Activity NewLoginPage()
        {
            var first = LoginActivity.Instance;
            first.RunOnUiThread(() => first.StartActivity(first.GetType()));
            HostConsole.WaitIdle();
            app.Do("wait 1");
            return first;
        }

        /// <summary>Closes the login page opened by NewLoginPage (the front one), back to the first.</summary>
        void CloseLoginPage(Activity first)
        {
            var login = HostConsole.FrontActivity;
            if (login != first) login.RunOnUiThread(() => login.Finish());
            HostConsole.WaitIdle();
            LoginActivity.Instance = (LoginActivity)first;
            Assert.Same(first, HostConsole.FrontActivity);
        }

        /// <summary>Picks the row of list N whose text starts with the given text.</summary>
        string Row(string screen, int list, string text)
        {
            var row = screen.Split('\n').First(l => l.TrimStart().Contains(": " + text)).Trim();
            return app.Do("row " + list + " " + row.Substring(0, row.IndexOf(':')));
        }

        /// <summary>Opens the settings from the options menu with a category of the base plugin (added here in memory)
        /// that holds the entry, runs the steps on that screen and removes the category again.</summary>
        void WithWarehouseSetting(SPreferenceEntry entry, Action<string> steps)
        {
            var category = new SPreferenceCategory { Id = 90, Title = "Lager", Position = 90, PluginId = 1 };
            category.AddSubEntry(entry);
            SmartUtil.ProjectConfig.PreferenceCategories.Add(category);
            try
            {
                steps(Tap(MainMenu() + app.Do("menu"), "menu-item \"Einstellungen\""));
            }
            finally
            {
                SmartUtil.ProjectConfig.PreferenceCategories.Remove(category);
            }
            Leave();
        }

        // Licence online, then with a pool number: the licence server stand-in refuses, the app shows it and
        // licenses nothing.
        [Fact]
        public void LicenceOnlineWithPoolNumberIsRefused()
        {
            var s = Tap(MainMenu() + app.Do("menu"), "menu-item \"Lizenz\"");
            s = Tap(s, "\"Online lizenzieren\"");
            Assert.Contains("Keine registrierte Lizenz gefunden!", s);
            s = app.Do("answer OK");
            Assert.IsType<LicenseActivity_Page3>(HostConsole.FrontActivity);
            s = app.Do("type " + AppHost.Number(s, "] edit") + " 4711");
            s = Tap(s, "\"Lizenzieren\"");
            Assert.Contains("Fehler bei der Lizenzierung (Activation refused", s);
            app.Do("answer OK");
            Assert.DoesNotContain(SmartUtilLicense.LicenseManager.Registry, x => x.IsLicensed);
            Assert.False(File.Exists(SmartUtil.CoreLicensePath) && File.ReadAllText(SmartUtil.CoreLicensePath).Contains("<license "));
            Leave();
        }

        // Licence manually with a key of the registered product and a wrong unlock code: refused with a
        // message, the unlock field turns red, nothing licensed.
        [Fact]
        public void LicenceManuallyRefusesAWrongUnlockCode()
        {
            var s = Tap(MainMenu() + app.Do("menu"), "menu-item \"Lizenz\"");
            s = Tap(s, "\"Manuell lizenzieren\"");
            var productId = SmartUtilLicense.LicenseManager.Registry.First().ProductId;
            app.Do("type " + AppHost.Number(s, "] edit") + " " + productId + "000000000001");
            app.Do("type " + AppHost.Number(s, "] edit", 2) + " 0123456789ABCDEF");
            s = Tap(s, "\"Lizenzieren\"");
            Assert.Contains("toast: Die Lizenzierung ist fehlgeschlagen! Die Lizenzaktivierung ist ungültig!", s);
            var page = (SmartActivity)HostConsole.FrontActivity;
            var field = page.FindSmartEditTextBySControl(page.Scm.SControls.Find(x => x.Id == 3));
            Assert.Equal("textfield_error", field.Background.GetType().GetProperty("ResourceName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(field.Background));
            Assert.DoesNotContain(SmartUtilLicense.LicenseManager.Registry, x => x.IsLicensed);
            Leave();
        }

        // The ResetDatabases action (page "Startseite" of the base plugin) asks, then empties the databases.
        [Fact]
        public void ResetDatabasesEmptiesCapturesAndMasterdata()
        {
            var s = Tap(Tap(MainMenu(), "\"Info\""), "\"Startseite\"");
            DataAccess.Insert(new CsInventory { Comment = "R-1" });
            DataAccess.Insert(new CsProduct { ArticleNo = "R-1" });
            s = Tap(s, "\"Datenbanken zurücksetzen\"");
            Assert.Contains("Sollen die Datenbanken wirklich zurückgesetzt werden?", s);
            app.Do("answer Ja");
            Assert.Equal(0, DataAccess.Count<CsInventory>());
            Assert.Equal(0, DataAccess.Count<CsProduct>());
            Leave();
        }

        // A config with client and store selection on the login page (its flags and tables set here as InitApp
        // would, on a login page opened anew): the page syncs the clients from the server into its combobox, the store
        // sync fills the store list, and logging in with a picked store stores it in pref Storage.
        [Fact]
        public void LoginPageSyncsAndPicksClientAndStore()
        {
            MainMenu();
            var pc = SmartUtil.ProjectConfig;
            pc.UseClient = pc.ShowClientSelectionOnLoginPage = pc.ShowSyncClientOnLoginPage = pc.ShowStoreSelectionOnLoginPage = pc.ShowSyncStoreOnLoginPage = true;
            pc.AdditionalUsedTables.Add(EDataTable.CsStore);
            SmartUtil.InitDatabaseTables();
            Leave();
            var first = NewLoginPage();
            try
            {
                var s = app.Screen;
                Assert.Contains("spinner \"Client One\" [0:Client One]", s);
                s = app.Do("tap " + AppHost.Number(s, "] image-button \"\"", 1));
                Assert.Equal(2, DataAccess.Count<CsStore>());
                var store = AppHost.Number(s, "] edit", 2);
                s = app.Do("type " + store + " 2");
                Assert.Contains("0: 2 Branch North", s);
                app.Do("row " + store + " 0");
                app.Do("type " + AppHost.Number(s, "] edit") + " demo");
                s = app.Do("type " + AppHost.Number(s, "] edit", 1) + " demo");
                s = Tap(s, "\"Anmelden\"");
                Assert.IsAssignableFrom<SmartMainMenuActivity>(HostConsole.FrontActivity);
                Assert.Equal("2", SmartUtil.CurrentSmartForm.GetPrefValue<string>("Storage", ""));
                Leave();
            }
            finally
            {
                pc.UseClient = pc.ShowClientSelectionOnLoginPage = pc.ShowSyncClientOnLoginPage = pc.ShowStoreSelectionOnLoginPage = pc.ShowSyncStoreOnLoginPage = false;
                pc.AdditionalUsedTables.Remove(EDataTable.CsStore);
                CloseLoginPage(first);
            }
            Assert.DoesNotContain("Mandant", app.Screen);
        }

        // Logout asks first; No keeps the main menu, Yes shows the login page.
        [Fact]
        public void LogoutAsksAndReturnsToTheLoginPage()
        {
            var s = Tap(MainMenu(), "\"Abmelden\"");
            Assert.Contains("Wirklich abmelden?", s);
            s = app.Do("answer Nein");
            Assert.IsAssignableFrom<SmartMainMenuActivity>(HostConsole.FrontActivity);
            app.Do("wait 1");
            Tap(s, "\"Abmelden\"");
            s = app.Do("answer Ja");
            Assert.IsAssignableFrom<LoginActivity>(HostConsole.FrontActivity);
            Assert.Contains("\"Anmelden\"", s);
        }

        // With LogoutActionListId (a project action list, set here in memory) the main menu, which has no page of
        // its own, runs that list on logout before the login page shows: the list fills the printers from the server.
        [Fact]
        public void LogoutRunsTheProjectsLogoutList()
        {
            var pc = SmartUtil.ProjectConfig;
            var logout = new BaseMasterData.Shared.SmartClasses.ActionClasses.SActionList { Id = 901, Name = "Logout", ActionLists = pc.ProjectActionLists };
            logout.Actions.Add(new BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate.WsUpdateLocalPrintersByFilters());
            pc.ProjectActionLists.Add(logout);
            pc.LogoutActionListId = logout.Id;
            try
            {
                DataAccess.DeleteAll(typeof(CsPrinter));
                Tap(MainMenu(), "\"Abmelden\"");
                app.Do("answer Ja");
                Assert.IsAssignableFrom<LoginActivity>(HostConsole.FrontActivity);
                Assert.True(DataAccess.Exists(typeof(CsPrinter), "wsId = ?", "821"));
            }
            finally
            {
                pc.LogoutActionListId = null;
                pc.ProjectActionLists.Remove(logout);
            }
        }

        // Automatic login (config UseAutoLogin9000User, set here in memory): the login page, opened anew, logs
        // the app's own user in through the web service and shows the main menu without any input.
        [Fact]
        public void AutoLoginOpensTheMainMenuWithoutInput()
        {
            MainMenu();
            Leave();
            SmartUtil.ProjectConfig.UseAutoLogin9000User = true;
            Activity first = null;
            try
            {
                first = NewLoginPage();
                Assert.IsAssignableFrom<SmartMainMenuActivity>(HostConsole.FrontActivity);
                Assert.Equal("9000", SmartUtil.CurrentUser.WsId);
            }
            finally
            {
                SmartUtil.ProjectConfig.UseAutoLogin9000User = false;
            }
            Leave();
            CloseLoginPage(first);
        }

        // The Info node opens its submenu, whose Back returns to the top menu.
        [Fact]
        public void InfoSubmenuOpensAndGoesBack()
        {
            var s = Tap(MainMenu(), "\"Info\"");
            Assert.Contains("\"Impressum\"", s);
            Assert.Contains("\"Datenschutz\"", s);
            Assert.DoesNotContain("\"Abmelden\"", s);
            s = Tap(s, "\"Zurück\"");
            Assert.Contains("\"Inventur\"", s);
            Assert.Contains("\"Abmelden\"", s);
            Leave();
        }

        // SetAutoMenuPath on a base-plugin page stores "1.100"; after the next login that page opens directly;
        // ResetAutoMenuPath clears it.
        [Fact]
        public void AutoMenuPathReopensThePageAfterLogin()
        {
            var s = Tap(Tap(MainMenu(), "\"Info\""), "\"Startseite\"");
            Tap(s, "\"Als Startseite\"");
            Assert.Equal("1.100", SmartUtil.CurrentSmartForm.GetPrefValue<string>("AutoMenuPath", ""));
            Leave();
            s = app.LoginAsDemo();
            Assert.StartsWith("== Startseite ==", s.TrimStart());
            Tap(s, "\"Startseite löschen\"");
            Assert.Equal("", SmartUtil.CurrentSmartForm.GetPrefValue<string>("AutoMenuPath", ""));
            Leave();
        }

        // Menu nodes with ActivityTypeName open their activity: the imprint (web view) and the settings.
        [Fact]
        public void MenuNodesOpenTheirActivities()
        {
            var s = Tap(Tap(MainMenu(), "\"Info\""), "\"Impressum\"");
            Assert.IsType<ImprintActivity>(HostConsole.FrontActivity);
            Assert.Contains("] web \"http", s);
            s = Tap(MainMenu(), "\"Einstellungen\"");
            Assert.IsType<SmartPreferenceActivity>(HostConsole.FrontActivity);
            Assert.Contains("Webservice", s);
            Leave();
        }

        // Data > Delete opens the central delete page (UseCentralDataDeleteMenu, its default); deleting the
        // checked module's captures asks, then empties the table.
        [Fact]
        public void DeleteLocalDataEmptiesTheCaptures()
        {
            var s = Tap(MainMenu(), "\"Daten\"");
            var capture = new CsInventory { Comment = "D-1" };
            DataAccess.Insert(capture);
            DataAccess.Insert(new CsInventoryItem { CaptureId = capture.Id, Articleno = "D-1", Processed = true });
            s = Tap(s, "\"Daten löschen\"");
            s = Tap(s, "] item \"Löschen\"");
            Assert.Contains("] button \"Ja\"", s);
            s = app.Do("answer Ja");
            Assert.Equal(0, DataAccess.Count<CsInventory>());
            Assert.Contains("toast: Die erfassten Daten wurden gelöscht.", s);
            Leave();
        }

        // Settings > Webservice: a changed timeout is stored, and "test connection" reaches the server stand-in.
        [Fact]
        public void SettingsStoreAValueAndTestTheConnection()
        {
            var s = Tap(MainMenu() + app.Do("menu"), "menu-item \"Einstellungen\"");
            s = app.Do("row " + AppHost.Number(s, "] list") + " 1");
            var list = AppHost.Number(s, "] list", 1);
            s = app.Do("row " + list + " 2");
            app.Do("type " + AppHost.Number(s, "] edit") + " 20000");
            s = Tap(app.Screen, "\"OK\"");
            Assert.Equal("20000", SmartUtil.CurrentSmartForm.GetPrefValue<string>("wsTimeoutReceive", ""));
            s = app.Do("row " + list + " 4");
            Assert.Contains("toast: Die Verbindung war erfolgreich.", s);
            Leave();
        }

        // The options menu's Info dialog shows the device state and version; the bug report screen opens
        // from the Info submenu with its description and data check boxes.
        [Fact]
        public void InfoDialogAndBugReportScreenOpen()
        {
            var s = Tap(MainMenu() + app.Do("menu"), "menu-item \"Info\"");
            Assert.Contains("Akkustand:", s);
            Assert.Contains("App-Version:", s);
            app.Do("key back");
            s = Tap(Tap(MainMenu(), "\"Info\""), "\"Protokolle senden\"");
            Assert.IsType<BugReportActivity>(HostConsole.FrontActivity);
            Assert.Contains("Fehlerbeschreibung", s);
            Assert.Contains("Stammdaten", s);
            Leave();
        }

        // Daten > "Daten importieren" with DataImportActionListId (a project action list, set here in memory) runs
        // that list on the data menu, which has no page of its own: the list fills the printers from the server.
        [Fact]
        public void DataMenuImportRunsTheImportActionList()
        {
            var s = Tap(MainMenu(), "\"Daten\"");
            var pc = SmartUtil.ProjectConfig;
            var import = new BaseMasterData.Shared.SmartClasses.ActionClasses.SActionList { Id = 900, Name = "Import", ActionLists = pc.ProjectActionLists };
            import.Actions.Add(new BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate.WsUpdateLocalPrintersByFilters());
            pc.ProjectActionLists.Add(import);
            pc.DataImportActionListId = import.Id;
            try
            {
                DataAccess.DeleteAll(typeof(CsPrinter));
                Tap(s, "\"Daten importieren\"");
                Assert.True(DataAccess.Exists(typeof(CsPrinter), "wsId = ?", "821"));
            }
            finally
            {
                pc.DataImportActionListId = null;
                pc.ProjectActionLists.Remove(import);
            }
            Leave();
        }

        // With a settings password (authPrefsMode Password, stored as the settings store it), the main menu's
        // "Einstellungen" node asks for it as the options menu does: a wrong one is refused, the right one opens the settings.
        // A '[' typed key by key inside it is taken as typed: only a scanner's ']' ... '[' frame is read as a scan.
        [Fact]
        public void SettingsNodeAsksForTheSettingsPassword()
        {
            var s = MainMenu();
            SmartUtil.CurrentSmartForm.SetPrefValue("authPrefsMode", "Password");
            SmartUtil.CurrentSmartForm.SetPrefValue("authPrefsPassword", "47[11");
            try
            {
                s = Tap(s, "\"Einstellungen\"");
                s = app.Do("type " + AppHost.Number(s, "] edit") + " 1234");
                Assert.Contains("Das Passwort ist falsch!", app.Do("answer OK"));
                app.Do("answer OK");
                Assert.IsType<SmartMainMenuActivity>(HostConsole.FrontActivity);
                s = Tap(app.Screen, "\"Einstellungen\"");
                s = app.Do("type " + AppHost.Number(s, "] edit") + " 47");
                Assert.Equal("47[11", TypeKeyByKey("[", "1", "1").Text);
                app.Do("answer OK");
                Assert.IsType<SmartPreferenceActivity>(HostConsole.FrontActivity);
            }
            finally
            {
                SmartUtil.CurrentSmartForm.SetPrefValue("authPrefsMode", "None");
            }
            Leave();
        }

        // A settings text with a '[' inside, typed key by key, is stored as typed.
        [Fact]
        public void SettingsTextWithABracketIsStoredAsTyped()
        {
            WithWarehouseSetting(new SEditTextPreferenceEntry { Title = "Kennung", Key = "jcText", Position = 1 }, s =>
            {
                s = Row(s, AppHost.Number(s, "] list"), "Kennung");
                app.Do("type " + AppHost.Number(s, "] edit") + " ab");
                TypeKeyByKey("[", "c");
                Tap(app.Screen, "\"OK\"");
                Assert.Equal("ab[c", SmartUtil.CurrentSmartForm.GetPrefValue("jcText", "", 1, null));
                SmartUtil.CurrentSmartForm.RemovePref(SmartUtil.CurrentSmartForm.GenerateGetKeyForPage("jcText", 1, null, null));
            });
        }

        // Types each key into the focused field of the open dialog one at a time, as a keyboard does (the console's
        // type command sets the whole text at once).
        private static Android.Widget.EditText TypeKeyByKey(params string[] keys)
        {
            var field = (Android.Widget.EditText)HostConsole.OpenDialogs.Last().CurrentFocus;
            foreach (var key in keys)
            {
                HostConsole.FrontActivity.RunOnUiThread(() => field.Append(key));
                HostConsole.WaitIdle();
            }
            return field;
        }

        // Daten > "Daten importieren" without an import action list and with the import mode Both (set here in
        // memory) downloads the master data database over HTTP behind a progress dialog that cannot be cancelled; when
        // the download has ended (here it fails: the server stand-in has no such file) the dialog is closed again.
        [Fact]
        public void DataMenuImportOverHttpClosesItsProgressDialog()
        {
            var s = Tap(MainMenu(), "\"Daten\"");
            var pc = SmartUtil.ProjectConfig;
            var mode = pc.ImportMode;
            pc.ImportMode = EImportMode.Both;
            try
            {
                Tap(s, "\"Daten importieren\"");
                for (int i = 0; i < 20 && HostConsole.OpenDialogs.Count > 0; i++)
                    app.Do("wait 0.5");
                Assert.Empty(HostConsole.OpenDialogs);
                Assert.Contains("\"Daten importieren\"", app.Screen);
            }
            finally
            {
                pc.ImportMode = mode;
            }
            Leave();
        }

        // A menu node whose page cannot be opened (the Info submenu's "Startseite" pointed here, in memory, at a
        // page the plugin does not have) shows the error instead of doing nothing.
        [Fact]
        public void MenuNodeThatCannotOpenItsPageShowsTheError()
        {
            var s = Tap(MainMenu(), "\"Info\"");
            var node = SmartMainMenuActivity.CurrentMainMenuNodeParent.SubMenus.Find(x => x.Id == 100);
            var pageId = node.ScmPageId;
            node.ScmPageId = 999;
            try
            {
                s = Tap(s, "\"Startseite\"");
                Assert.Contains("Page mit ID 999 nicht gefunden!", s);
                app.Do("answer OK");
            }
            finally
            {
                node.ScmPageId = pageId;
            }
            Leave();
        }

        // Settings > target-quantity check: the picked method is stored as such, without going through the
        // storage-bin closure, whose names it does not hold.
        [Fact]
        public void SettingsStoreTheTargetQuantityMethod()
        {
            WithWarehouseSetting(new SPreferenceEntryTargetQuantityMethod(), s =>
            {
                s = Row(s, AppHost.Number(s, "] list"), "Sollmengenprüfung");
                s = Row(s, AppHost.Number(s, "] list", 1), "Warnung");
                Assert.DoesNotContain("Requested value", s);
                Assert.Equal("Warning", SmartUtil.CurrentSmartForm.GetPrefValue("targetQuantityMethod", "", 1, null));
                SmartUtil.CurrentSmartForm.SetPrefValue("targetQuantityMethod;1", "NoTargetQuantity");
            });
        }

        // Settings with a field editor for a page in a category of no plugin (as the config's own categories are) open
        // with their other entries.
        [Fact]
        public void SettingsWithAFieldEditorOutsideAPluginOpen()
        {
            var category = new SPreferenceCategory { Id = 91, Title = "Felder", Position = 91 };
            category.AddSubEntry(new SPreferenceEntrySControlsEdit { PageId = 200 });
            SmartUtil.ProjectConfig.PreferenceCategories.Add(category);
            try
            {
                var s = Tap(MainMenu() + app.Do("menu"), "menu-item \"Einstellungen\"");
                Assert.IsType<SmartPreferenceActivity>(HostConsole.FrontActivity);
                Assert.Contains("Webservice", s);
            }
            finally
            {
                SmartUtil.ProjectConfig.PreferenceCategories.Remove(category);
            }
            Leave();
        }

        // Settings > expert area, with the expert right given here to the demo user's role: the stock handling picked
        // opens its screen with the edit entries of its capture mode's pages.
        [Fact]
        public void ExpertSettingsOpenThePickedStockHandling()
        {
            MainMenu();
            var right = new CsUserRight { RightText = "Expert", RightValue = "de.seldanix.mobilesolutions.mde_warehouse.expert", IsActive = true };
            DataAccess.Insert(right);
            var item = new CsUserRoleItems { UserRoleId = SmartUtil.CurrentUser.RoleId.Value, UserRightId = right.Id };
            DataAccess.Insert(item);
            try
            {
                WithWarehouseSetting(new SPreferenceEntryExpert_Warehouse(), s =>
                {
                    s = Row(s, AppHost.Number(s, "] list"), "Expertenbereich*");
                    s = Row(s, AppHost.Number(s, "] list", 2), "Charge");
                    Assert.Contains("-- dialog: Chargennummerngeführte Artikel --", s);
                    Assert.Contains("list (2 rows)", s.Substring(s.IndexOf("Chargennummerngeführte Artikel")));
                    for (int i = 0; i < 3; i++) app.Do("key back");
                });
            }
            finally
            {
                DataAccess.Delete(item);
                DataAccess.Delete(right);
            }
        }

        /// <summary>Runs the steps on the main menu, logged in anew while the background sending (a project list, set
        /// here in memory) runs, and logs out.</summary>
        void WithBackgroundSending(Action<string> steps)
        {
            var pc = SmartUtil.ProjectConfig;
            var send = new BaseMasterData.Shared.SmartClasses.ActionClasses.SActionList { Id = 902, Name = "Send", ActionLists = pc.ProjectActionLists };
            pc.ProjectActionLists.Add(send);
            pc.SendDataToWsInBackgroundThread = true;
            pc.SendDataToWsInBackgroundActionListId = send.Id;
            try
            {
                MainMenu();
                Leave();
                var s = app.LoginAsDemo();
                Assert.NotNull(SmartMenuActivity.BackgroundWsSending);
                steps(s);
            }
            finally
            {
                pc.SendDataToWsInBackgroundThread = false;
                pc.SendDataToWsInBackgroundActionListId = null;
                pc.ProjectActionLists.Remove(send);
            }
            Leave();
        }

        // The options menu's settings stop the background sending while they are open; back on the main menu no
        // waiting cursor is left in front of it.
        [Fact]
        public void SettingsLeaveNoWaitingCursorOnTheMainMenu()
        {
            WithBackgroundSending(s =>
            {
                Tap(s + app.Do("menu"), "menu-item \"Einstellungen\"");
                Assert.IsType<SmartPreferenceActivity>(HostConsole.FrontActivity);
                app.Do("key back");
                app.Do("wait 1");
                Assert.Empty(HostConsole.OpenDialogs);
            });
        }

        // The options menu's user management (shown here in memory) opens no page in this app: the background
        // sending that the menu stops for it runs again afterwards.
        [Fact]
        public void UserManagementLeavesTheBackgroundSendingRunning()
        {
            var options = SmartUtil.ProjectConfig.MainMenuOptions;
            options.MenuUserManagementVisible = true;
            try
            {
                WithBackgroundSending(s =>
                {
                    var sending = SmartMenuActivity.BackgroundWsSending;
                    Tap(s + app.Do("menu"), "menu-item \"Benutzerverwaltung\"");
                    for (int i = 0; i < 20 && SmartMenuActivity.BackgroundWsSending == sending; i++)
                        app.Do("wait 0.5");
                    app.Do("wait 1");
                    Assert.NotNull(SmartMenuActivity.BackgroundWsSending);
                });
            }
            finally
            {
                options.MenuUserManagementVisible = false;
            }
        }
    }
}
