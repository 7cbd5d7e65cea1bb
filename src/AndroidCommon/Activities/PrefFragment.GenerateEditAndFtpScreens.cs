/*
 * Builds Android preference sub-screens: two FTP settings screens (one for bug-report uploads, one
 * for general FTP with optional image, import and export paths) and four editor screens for data
 * grids, extra grid columns, controls and article texts. The FTP screens add edit-text preferences
 * bound to fixed keys, and their PreferenceChange handlers reject empty or out-of-range input with
 * an error message. An optional action list can run when the screen is clicked and close it again,
 * and an optional test button tries a connection on a background task, then reports by beep and
 * toast or by an error dialog. The editor screens translate title and summary and pass each
 * generated entry to GeneratePreferenceEntry, sometimes grouped under categories. Every method
 * only builds and returns a screen; the caller decides where it goes.
 */
namespace AndroidCommon.Activities
{
    using Android.Content;
    using Android.OS;
    using Android.Preferences;
    using Android.Widget;
    using AndroidCommon.CustomPreferences;
    using BaseMasterData.Shared;
    using BaseMasterData.Shared.Enums;
    using BaseMasterData.Shared.Preferences;
    using BaseMasterData.Shared.SmartClasses.ActionClasses;
    using BaseMasterData.Shared.Util;
    using FluentFTP;
    using Renci.SshNet;
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Threading.Tasks;
    using static Android.Views.ViewTreeObserver;

    public partial class PrefFragment : PreferenceFragment, ISharedPreferencesOnSharedPreferenceChangeListener
    {
        #region public methods
        /// <summary>
        /// Builds the screen for the bug-report FTP target. Its keys all start with "bugReport", so
        /// these values are stored apart from the general FTP screen's values. The test button here
        /// reads the current edit-text contents rather than stored preferences, and it always uses
        /// FTP, never SFTP.
        /// </summary>
        public PreferenceScreen GenerateBugReportFtpPreferenceScreen(SPreferenceEntryBugReportFtp prefEntry)
        {
            // Only the screen itself is created here; it is empty until the preferences below are
            // added, in display order.
            var screen = PreferenceManager.CreatePreferenceScreen(this.Activity);
            screen.Title = SmartUtil.Translate(prefEntry.Title);

            // The pattern matches only a non-null id greater than zero. With null, 0 or a negative
            // id, no click handler is attached and the screen opens with no action list.
            if (prefEntry.BeforePreferenceChangedActionListId is int actionListId and > 0)
            {
                screen.PreferenceClick += async (sender, args) =>
                {
                    // Handled stays false so that the click still goes on to its normal handling
                    // and opens the screen. Because the action list is awaited after that, the
                    // screen may already be showing when the result arrives.
                    args.Handled = false;
                    // The final argument is true and the trigger name is
                    // "BeforePreferenceChanged". The returned flag decides whether the user may
                    // stay on the screen.
                    var continueAfterActionList = await this.preferenceActivity.PerformMainActionList((int)prefEntry.BeforePreferenceChangedActionListId, "BeforePreferenceChanged", true);

                    if (!continueAfterActionList)
                    {
                        // A refusing action list closes the dialog that the screen opened, so the
                        // user drops back to the parent list without seeing the FTP fields.
                        screen.Dialog.Dismiss();
                        return;
                    }
                };
            }

            // The key "bugReportFtpIpAddress" is where the host is stored, and prefEntry.FtpHost
            // is passed as its initial value.
            var ftpIpAddressPref = this.InitSmartEditTextPreference("FTP Host", "FTP Host", "Der Hostname bzw. die IP-Adresse für die FTP-Verbindung", "bugReportFtpIpAddress", prefEntry.FtpHost);
            ftpIpAddressPref.PreferenceChange += (sender, args) =>
            {
                // Only an exact empty string is rejected; a value made only of spaces passes this
                // check.
                if (args.NewValue.ToString().Equals(""))
                {
                    // Setting Handled to false is the onPreferenceChange "false" result, so
                    // Android discards the new value and keeps the old one.
                    args.Handled = false;
                    this.preferenceActivity.ShowError("Bitte geben Sie eine Host-Adresse ein!");
                }
            };
            screen.AddPreference(ftpIpAddressPref);

            // With the new preference system the port is passed as it is; otherwise its string
            // form is passed, so the edit text always receives something it can show.
            var ftpPortAddressPref = this.InitSmartEditTextPreference("FTP Port", "FTP Port", "Der Port für die FTP-Verbindung", "bugReportFtpPort", SmartUtil.UseNewPreferences ? prefEntry.FtpPort : prefEntry.FtpPort.ToString());
            // The numeric keyboard limits typing to digits but does not enforce a range, which is
            // why the change handler below checks it again.
            ftpPortAddressPref.EditText.InputType = Android.Text.InputTypes.ClassNumber;
            ftpPortAddressPref.PreferenceChange += (sender, args) =>
            {
                // A value is accepted only if it is non-empty, parses as an int and lies between 0
                // and 65535 inclusive. For example "21" passes, "70000" fails the range test, and
                // "abc" or "" fail before the range is checked.
                if (!string.IsNullOrEmpty(args.NewValue.ToString()) && int.TryParse(args.NewValue.ToString(), out int port) && port >= 0 && port <= 65535)
                {
                    return;
                }

                // Reached for every rejected value: the stored port stays unchanged and the German
                // error text is shown.
                args.Handled = false;
                this.preferenceActivity.ShowError("Bitte geben Sie einen gültigen Port zwischen 0 und 65535 ein!");
            };
            screen.AddPreference(ftpPortAddressPref);

            // The timeout is later handed to FluentFTP's timeout properties, which take
            // milliseconds.
            var ftpTimeoutPref = this.InitSmartEditTextPreference("FTP Timeout", "FTP Timeout", "Der Timeout für die FTP-Verbindung", "bugReportFtpTimeout", SmartUtil.UseNewPreferences ? prefEntry.FtpTimeout : prefEntry.FtpTimeout.ToString());
            ftpTimeoutPref.EditText.InputType = Android.Text.InputTypes.ClassNumber;
            ftpTimeoutPref.PreferenceChange += (sender, args) =>
            {
                // The accepted range is 1000 to 600000 ms, that is 1 second to 10 minutes. For
                // example "500" and "900000" are rejected.
                if (!string.IsNullOrEmpty(args.NewValue.ToString()) && int.TryParse(args.NewValue.ToString(), out int timeout) && timeout >= 1000 && timeout <= 600000)
                {
                    return;
                }

                args.Handled = false;
                this.preferenceActivity.ShowError(SmartUtil.Translate("lang:errorPrefTimeoutNotInRange"));
            };
            screen.AddPreference(ftpTimeoutPref);

            // Stored under "bugReportFtpUserName"; an empty user name is refused just like an
            // empty host.
            var ftpUsernamePref = this.InitSmartEditTextPreference("FTP Benutzername", "FTP Benutzername", "Der Benutzername für den FTP-Server", "bugReportFtpUserName", prefEntry.FtpUsername);
            ftpUsernamePref.PreferenceChange += (sender, args) =>
            {
                if (args.NewValue.ToString().Equals(""))
                {
                    args.Handled = false;
                    this.preferenceActivity.ShowError("Bitte geben Sie einen Benutzernamen ein!");
                }
            };
            screen.AddPreference(ftpUsernamePref);

            var ftpPasswordPref = this.InitSmartEditTextPreference("FTP Passwort", "FTP Passwort", "Das Passwort für den FTP-Server", "bugReportFtpPassword", prefEntry.FtpPassword);
            // The password variation masks the input. The password has no change handler, so an
            // empty password is accepted.
            ftpPasswordPref.EditText.InputType = Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationPassword;
            screen.AddPreference(ftpPasswordPref);

            // The path field exists only when the entry asks for it; without it, nothing on this
            // screen stores "bugReportFtpServerPath".
            if (prefEntry.ShowFtpPath)
            {
                var ftpServerPathPref = this.InitSmartEditTextPreference("FTP Pfad", "FTP Pfad", "Das Verzeichnis für den FTP-Server", "bugReportFtpServerPath", prefEntry.FtpPath);
                ftpServerPathPref.PreferenceChange += (sender, args) =>
                {
                    if (args.NewValue.ToString().Equals(""))
                    {
                        args.Handled = false;
                        this.preferenceActivity.ShowError("Bitte geben Sie einen Pfad ein!");
                    }
                };
                screen.AddPreference(ftpServerPathPref);
            }

            // Without this flag the screen has only input fields and no way to try the connection.
            if (prefEntry.ShowFtpTestConnectionButton)
            {
                Preference testConnectionButton = new Preference(this.Activity)
                {
                    Title = "Verbindung testen",
                };
                testConnectionButton.PreferenceClick += async (sender, args) =>
                {
                    // Handled is true, so this click is fully handled here and nothing else acts
                    // on it.
                    args.Handled = true;
                    // The waiting cursor stays up until the background connect attempt finishes,
                    // whether it succeeds or throws.
                    this.preferenceActivity.ShowWaitingCursor();
                    var connected = false;
                    Exception exception = null;
                    // The blocking Connect call runs on a pool thread so the UI does not freeze.
                    // The outcome is passed back through the captured connected and exception
                    // variables.
                    await Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            string host;
                            int port;
                            // In test-connection mode the values entered on this screen are
                            // ignored for host and port.
                            if (SmartUtilWs.UseTestConnection)
                            {
                                host = TestConnection.Host.Remove(0, "http://".Length);
                                port = 21;
                            }
                            else
                            {
                                // These are the edit texts' current contents, which may differ
                                // from the stored values if the user's last change was rejected.
                                host = ftpIpAddressPref.Text;
                                // int.Parse throws on an empty or non-numeric port; the catch
                                // below records that as a failed test.
                                port = int.Parse(ftpPortAddressPref.Text);
                            }
                            // Called before any client is built, so anything it throws ends the
                            // attempt as a failure without a connect call.
                            SmartUtil.CheckHostAndPort(host, port);
                            // The timeout is parsed from the edit text here too, and a non-number
                            // likewise becomes a failed test.
                            var timeout = int.Parse(ftpTimeoutPref.Text);
                            // A single timeout value is used for connecting and reading on both
                            // the control connection and the data connection.
                            FtpClient ftpClient = new FtpClient
                            {
                                Credentials = new NetworkCredential(ftpUsernamePref.Text, ftpPasswordPref.Text),
                                Host = host,
                                Port = port,
                                ConnectTimeout = timeout,
                                ReadTimeout = timeout,
                                DataConnectionConnectTimeout = timeout,
                                DataConnectionReadTimeout = timeout,
                            };
                            // Connect blocks until it succeeds or throws. Only when it returns
                            // normally does the flag below become true.
                            ftpClient.Connect();
                            connected = true;
                        }
                        catch (Exception e)
                        {
                            exception = e;
                        }
                    });
                    // After the await the code is back on the UI thread, so the cursor, beep,
                    // toast and dialogs can be touched safely.
                    this.preferenceActivity.HideWaitingCursor();

                    if (connected)
                    {
                        this.preferenceActivity.PlayBeep(EBeep.GoodBeep);
                        this.preferenceActivity.ShowToast("lang:infoPrefConnectionSuccessful", EToastLength.Long);
                    }
                    else if (exception.Message.StartsWith("One or more errors occurred.") && exception.InnerException != null)
                    {
                        // "One or more errors occurred." is the default message of an
                        // AggregateException. In that case the inner exception carries the real
                        // cause, so that one is shown instead.
                        await this.preferenceActivity.ShowError(SmartUtil.Translate("lang:errorPrefNoConnection"), exception.InnerException);
                    }
                    else
                    {
                        // Any other failure, including a parse error or an error from the
                        // host/port check, is shown as it was caught.
                        await this.preferenceActivity.ShowError(SmartUtil.Translate("lang:errorPrefNoConnection"), exception);
                    }
                };
                screen.AddPreference(testConnectionButton);
            }

            return screen;
        }

        /// <summary>
        /// Builds a flat screen: each entry produced by prefEntry is turned into a preference with
        /// the caller's category and added in order. No grouping categories are created.
        /// </summary>
        public PreferenceScreen GenerateSDataGridEditPreferenceScreen(SPreferenceEntrySDataGridEdit prefEntry, SPreferenceCategory prefCategory)
        {
            var preferenceScreen = PreferenceManager.CreatePreferenceScreen(this.Activity);
            preferenceScreen.Title = SmartUtil.Translate(prefEntry.Title);
            preferenceScreen.Summary = SmartUtil.Translate(prefEntry.Summary);

            // The entries come from prefEntry itself, so their number and order are entirely up to
            // GeneratePreferenceEntries.
            var entries = prefEntry.GeneratePreferenceEntries();
            foreach (var entry in entries)
            {
                Preference preference = this.GeneratePreferenceEntry(prefCategory, entry);
                preferenceScreen.AddPreference(preference);
            }

            return preferenceScreen;
        }

        /// <summary>
        /// Builds a screen with one PreferenceCategory heading per sub-category from prefEntry. The
        /// entries are placed under their own heading, and each is generated with its sub-category
        /// rather than with prefCategory.
        /// </summary>
        public PreferenceScreen GenerateAdditionalDatagridColumnEditPreferenceScreen(SPreferenceEntryAdditionalDatagridColumnEdit prefEntry, SPreferenceCategory prefCategory)
        {
            var preferenceScreen = PreferenceManager.CreatePreferenceScreen(this.Activity);
            preferenceScreen.Title = SmartUtil.Translate(prefEntry.Title);
            preferenceScreen.Summary = SmartUtil.Translate(prefEntry.Summary);

            var subCategories = prefEntry.GenerateCategrories();
            foreach (var subPrefCategory in subCategories)
            {
                var category = new PreferenceCategory(this.Activity)
                {
                    Title = SmartUtil.Translate(subPrefCategory.Title),
                };
                // The category is added to the screen before its children. A category gets its
                // preference manager only when it is attached, and children added to a detached
                // category would not receive one.
                preferenceScreen.AddPreference(category);

                foreach (var entry in subPrefCategory.Entries)
                {
                    // Passing the sub-category ties each entry to the group it is displayed under.
                    Preference preference = this.GeneratePreferenceEntry(subPrefCategory, entry);
                    category.AddPreference(preference);
                }
            }

            return preferenceScreen;
        }

        /// <summary>
        /// Same grouped layout as the extra-column screen, but the categories are generated from
        /// the entry's ProductManagement value.
        /// </summary>
        public PreferenceScreen GenerateSControlsEditPreferenceScreen(SPreferenceEntrySControlsEdit prefEntry, SPreferenceCategory prefCategory)
        {
            var preferenceScreen = PreferenceManager.CreatePreferenceScreen(this.Activity);
            preferenceScreen.Title = SmartUtil.Translate(prefEntry.Title);
            preferenceScreen.Summary = SmartUtil.Translate(prefEntry.Summary);

            // Which categories and entries appear depends on ProductManagement, so the screen's
            // content can change with that setting.
            var subCategories = prefEntry.GenerateCategrories(prefEntry.ProductManagement);
            foreach (var subPrefCategory in subCategories)
            {
                var category = new PreferenceCategory(this.Activity)
                {
                    Title = SmartUtil.Translate(subPrefCategory.Title),
                };
                preferenceScreen.AddPreference(category);

                foreach (var entry in subPrefCategory.Entries)
                {
                    Preference preference = this.GeneratePreferenceEntry(subPrefCategory, entry);
                    category.AddPreference(preference);
                }
            }

            return preferenceScreen;
        }

        /// <summary>
        /// Flat screen like the data-grid one: each generated entry is built with the caller's
        /// prefCategory and added directly to the screen.
        /// </summary>
        public PreferenceScreen GenerateArticleTextPreferenceScreen(SPreferenceEntryArticleText prefEntry, SPreferenceCategory prefCategory)
        {
            var preferenceScreen = PreferenceManager.CreatePreferenceScreen(this.Activity);
            preferenceScreen.Title = SmartUtil.Translate(prefEntry.Title);
            preferenceScreen.Summary = SmartUtil.Translate(prefEntry.Summary);

            var entries = prefEntry.GeneratePreferenceEntries();
            foreach (var entry in entries)
            {
                var preference = this.GeneratePreferenceEntry(prefCategory, entry);
                preferenceScreen.AddPreference(preference);
            }

            return preferenceScreen;
        }

        /// <summary>
        /// Builds the general FTP screen with keys starting "ftp". Compared with the bug-report
        /// screen, it adds an active-mode checkbox and optional image, import and export paths. Its
        /// test button reads stored preference values and switches to SFTP when the port is 22.
        /// </summary>
        public PreferenceScreen GenerateFtpPreferenceScreen(SPreferenceEntryFtp prefEntry)
        {
            var screen = PreferenceManager.CreatePreferenceScreen(this.Activity);
            screen.Title = SmartUtil.Translate(prefEntry.Title);

            // Same opt-in rule as above: the action list runs only for a non-null, positive id.
            if (prefEntry.BeforePreferenceChangedActionListId is int actionListId and > 0)
            {
                screen.PreferenceClick += async (sender, args) =>
                {
                    args.Handled = false;
                    var continueAfterActionList = await this.preferenceActivity.PerformMainActionList((int)prefEntry.BeforePreferenceChangedActionListId, "BeforePreferenceChanged", true);

                    if (!continueAfterActionList)
                    {
                        screen.Dialog.Dismiss();
                        return;
                    }
                };
            }

            // Stored as "ftpIpAddress". The test button below reads the host back through this
            // key.
            var ftpIpAddressPref = this.InitSmartEditTextPreference("FTP Host", "FTP Host", "Der Hostname bzw. die IP-Adresse für die FTP-Verbindung", "ftpIpAddress", prefEntry.FtpHost);
            ftpIpAddressPref.PreferenceChange += (sender, args) =>
            {
                if (args.NewValue.ToString().Equals(""))
                {
                    args.Handled = false;
                    this.preferenceActivity.ShowError("Bitte geben Sie eine Host-Adresse ein!");
                }
            };
            screen.AddPreference(ftpIpAddressPref);

            // Same port handling and 0–65535 check as the bug-report screen, stored under
            // "ftpPort".
            var ftpPortAddressPref = this.InitSmartEditTextPreference("FTP Port", "FTP Port", "Der Port für die FTP-Verbindung", "ftpPort", SmartUtil.UseNewPreferences ? prefEntry.FtpPort : prefEntry.FtpPort.ToString());
            ftpPortAddressPref.EditText.InputType = Android.Text.InputTypes.ClassNumber;
            ftpPortAddressPref.PreferenceChange += (sender, args) =>
            {
                if (!string.IsNullOrEmpty(args.NewValue.ToString()) && int.TryParse(args.NewValue.ToString(), out int port) && port >= 0 && port <= 65535)
                {
                    return;
                }

                args.Handled = false;
                this.preferenceActivity.ShowError("Bitte geben Sie einen gültigen Port zwischen 0 und 65535 ein!");
            };
            screen.AddPreference(ftpPortAddressPref);

            // Accepted range is again 1000 to 600000 ms.
            var ftpTimeoutPref = this.InitSmartEditTextPreference("FTP Timeout", "FTP Timeout", "Der Timeout für die FTP-Verbindung", "ftpTimeout", SmartUtil.UseNewPreferences ? prefEntry.FtpTimeout : prefEntry.FtpTimeout.ToString());
            ftpTimeoutPref.EditText.InputType = Android.Text.InputTypes.ClassNumber;
            ftpTimeoutPref.PreferenceChange += (sender, args) =>
            {
                if (!string.IsNullOrEmpty(args.NewValue.ToString()) && int.TryParse(args.NewValue.ToString(), out int timeout) && timeout >= 1000 && timeout <= 600000)
                {
                    return;
                }

                args.Handled = false;
                this.preferenceActivity.ShowError(SmartUtil.Translate("lang:errorPrefTimeoutNotInRange"));
            };
            screen.AddPreference(ftpTimeoutPref);

            // The key "ftpUserName" is repeated as a literal in the test button, so both must stay
            // the same.
            var ftpUsernamePref = this.InitSmartEditTextPreference("FTP Benutzername", "FTP Benutzername", "Der Benutzername für den FTP-Server", "ftpUserName", prefEntry.FtpUsername);
            ftpUsernamePref.PreferenceChange += (sender, args) =>
            {
                if (args.NewValue.ToString().Equals(""))
                {
                    args.Handled = false;
                    this.preferenceActivity.ShowError("Bitte geben Sie einen Benutzernamen ein!");
                }
            };
            screen.AddPreference(ftpUsernamePref);

            // The key "ftpPassword" is also repeated as a literal in the test button.
            var ftpPasswordPref = this.InitSmartEditTextPreference("FTP Passwort", "FTP Passwort", "Das Passwort für den FTP-Server", "ftpPassword", prefEntry.FtpPassword);
            ftpPasswordPref.EditText.InputType = Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationPassword;
            screen.AddPreference(ftpPasswordPref);

            // Checked means active-mode data connections and unchecked means passive; the test
            // button reads this box directly.
            CheckBoxPreference ftpUseActiveConnection = new CheckBoxPreference(this.Activity)
            {
                Title = "FTP Aktive Verbindung",
                Summary = "Gibt an, ob die FTP-Verbindung im Aktivmodus hergestellt werden soll",
                Key = "ftpUseActiveConnection",
            };
            // SetDefaultValue only takes effect when nothing is stored yet under
            // "ftpUseActiveConnection"; a stored choice wins.
            ftpUseActiveConnection.SetDefaultValue(prefEntry.FtpUseActiveConnection);
            screen.AddPreference(ftpUseActiveConnection);

            // Each of the three path fields is optional and refuses an empty value once it is
            // shown.
            if (prefEntry.ShowFtpServerMasterdataImagesPath)
            {
                var ftpServerMasterdataImagesPathPref = this.InitSmartEditTextPreference("FTP Artikelbilderpfad", "FTP Artikelbilderpfad", "Das Artikelbilder-Verzeichnis für den FTP-Server", "ftpServerMasterdataImagesPath", prefEntry.FtpServerMasterdataImagesPath);
                ftpServerMasterdataImagesPathPref.PreferenceChange += (sender, args) =>
                {
                    if (args.NewValue.ToString().Equals(""))
                    {
                        args.Handled = false;
                        this.preferenceActivity.ShowError("Bitte geben Sie einen Pfad ein!");
                    }
                };
                screen.AddPreference(ftpServerMasterdataImagesPathPref);
            }

            if (prefEntry.ShowFtpServerImportPath)
            {
                var ftpServerImportPathPref = this.InitSmartEditTextPreference("FTP Importpfad", "FTP Importpfad", "Das Import-Verzeichnis für den FTP-Server", "ftpServerImportPath", prefEntry.FtpServerImportPath);
                ftpServerImportPathPref.PreferenceChange += (sender, args) =>
                {
                    if (args.NewValue.ToString().Equals(""))
                    {
                        args.Handled = false;
                        this.preferenceActivity.ShowError("Bitte geben Sie einen Pfad ein!");
                    }
                };
                screen.AddPreference(ftpServerImportPathPref);
            }

            // The export path and the temp-directory checkbox appear together, so the checkbox is
            // only ever set up alongside an export path.
            if (prefEntry.ShowFtpServerExportPath)
            {
                var ftpServerExportPathPref = this.InitSmartEditTextPreference("FTP Exportpfad", "FTP Exportpfad", "Das Export-Verzeichnis für den FTP-Server", "ftpServerExportPath", prefEntry.FtpServerExportPath);
                ftpServerExportPathPref.PreferenceChange += (sender, args) =>
                {
                    if (args.NewValue.ToString().Equals(""))
                    {
                        args.Handled = false;
                        this.preferenceActivity.ShowError("Bitte geben Sie einen Pfad ein!");
                    }
                };
                screen.AddPreference(ftpServerExportPathPref);

                // Stored under "ftpUseTempDirectory". The screen does not read it again; it only
                // persists the choice.
                CheckBoxPreference ftpUseTempDirectoryPref = new CheckBoxPreference(this.Activity)
                {
                    Title = "FTP Temp-Ordner verwenden",
                    Summary = "Gibt an, ob die Daten zunächst in den Temp-Ordner hochgeladen werden oder direkt in das Exportverzeichnis.",
                    Key = "ftpUseTempDirectory"
                };
                ftpUseTempDirectoryPref.SetDefaultValue(prefEntry.FtpUseTempDirectory);
                screen.AddPreference(ftpUseTempDirectoryPref);
            }

            // Unlike the bug-report screen, the test button here covers both FTP and SFTP and
            // applies the active/passive choice.
            if (prefEntry.ShowFtpTestConnectionButton)
            {
                Preference testConnectionButton = new Preference(this.Activity)
                {
                    Title = "Verbindung testen",
                };
                testConnectionButton.PreferenceClick += async (sender, args) =>
                {
                    args.Handled = true;
                    this.preferenceActivity.ShowWaitingCursor();
                    var connected = false;
                    Exception exception = null;
                    // The connect attempt runs in the background; any exception, including one
                    // from int.Parse, ends up in the captured variable.
                    await Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            string host;
                            string port;
                            string ftpUsernameToUse;
                            string ftpPasswordToUse;
                            // Test-connection mode fixes port 21 and anonymous credentials,
                            // whatever is stored.
                            if (SmartUtilWs.UseTestConnection)
                            {
                                // As above, the first seven characters are cut off the test host.
                                host = TestConnection.Host.Remove(0, "http://".Length);
                                port = "21";
                                ftpUsernameToUse = "anonymous";
                                ftpPasswordToUse = "anonymous";
                            }
                            else
                            {
                                // Stored values are read through the keys, with defaults of "" for
                                // the host and "21" for the port when nothing has been saved yet.
                                host = this.preferenceActivity.GetPrefValue<string>(ftpIpAddressPref.Key, "");
                                port = this.preferenceActivity.GetPrefValue<string>(ftpPortAddressPref.Key, "21");
                                // When no user name or password has been stored, "anonymous" is
                                // used for both.
                                ftpUsernameToUse = this.preferenceActivity.GetPrefValue<string>("ftpUserName", "anonymous");
                                ftpPasswordToUse = this.preferenceActivity.GetPrefValue<string>("ftpPassword", "anonymous");
                            }

                            // A stored port that is not a number throws here and is reported as a
                            // failed test.
                            int portInt = int.Parse(port);
                            SmartUtil.CheckHostAndPort(host, portInt);
                            // Port 22 alone selects SFTP. Every other port, including a custom SSH
                            // port, goes through the FTP client.
                            if (portInt == 22)
                            {
                                // The SFTP path uses the default SSH.NET settings; the timeout
                                // from this screen is not parsed or applied here.
                                SftpClient sftpClient = new SftpClient(host, portInt, ftpUsernameToUse, ftpPasswordToUse);
                                sftpClient.Connect();
                            }
                            else
                            {
                                // The timeout comes from the edit text's current contents, unlike
                                // host and port, which come from stored values.
                                var timeout = int.Parse(ftpTimeoutPref.Text);
                                // The Auto variants let FluentFTP pick a suitable active or
                                // passive command, depending on the checkbox.
                                FtpClient ftpClient = new FtpClient
                                {
                                    Credentials = new NetworkCredential(ftpUsernameToUse, ftpPasswordToUse),
                                    Host = host,
                                    Port = portInt,
                                    DataConnectionType = ftpUseActiveConnection.Checked ? FtpDataConnectionType.AutoActive : FtpDataConnectionType.AutoPassive,
                                    ConnectTimeout = timeout,
                                    ReadTimeout = timeout,
                                    DataConnectionConnectTimeout = timeout,
                                    DataConnectionReadTimeout = timeout,
                                };
                                // Only the FTP client receives the shared timeout; the SFTP branch
                                // connects with its own defaults.
                                ftpClient.Connect();
                            }

                            // Set only after whichever client was chosen returns from Connect
                            // without throwing.
                            connected = true;
                        }
                        catch (Exception e)
                        {
                            exception = e;
                        }
                    });
                    // From here on the code is back on the UI thread, where the result is
                    // reported.
                    this.preferenceActivity.HideWaitingCursor();

                    if (connected)
                    {
                        this.preferenceActivity.PlayBeep(EBeep.GoodBeep);
                        this.preferenceActivity.ShowToast("lang:infoPrefConnectionSuccessful", EToastLength.Long);
                    }
                    else if (exception.Message.StartsWith("One or more errors occurred.") && exception.InnerException != null)
                    {
                        // Same rule as the bug-report test: an AggregateException is unwrapped so
                        // the user sees its inner cause.
                        await this.preferenceActivity.ShowError(SmartUtil.Translate("lang:errorPrefNoConnection"), exception.InnerException);
                    }
                    else
                    {
                        await this.preferenceActivity.ShowError(SmartUtil.Translate("lang:errorPrefNoConnection"), exception);
                    }
                };
                screen.AddPreference(testConnectionButton);
            }

            return screen;
        }
        #endregion
    }
}
