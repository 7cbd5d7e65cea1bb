/*
 * Builds two Android preference screens for the settings fragment. The first is a web-service
 * screen with host, port, optional cloud name, and receive and send timeouts, each validated on
 * change, plus an optional button that probes the configured server. The second is a
 * developer-mode category whose toggles and buttons act on the live preference tree and on stored
 * settings. Both methods read and write values through the shared preferenceActivity. Fields are
 * created through InitSmartEditTextPreference or GeneratePreferenceEntry, given their handlers,
 * and then added to their screen.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidCommon.CustomPreferences;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.Util;
using EditText = Android.Widget.EditText;

namespace AndroidCommon.Activities
{
    public partial class PrefFragment : PreferenceFragment, ISharedPreferencesOnSharedPreferenceChangeListener
    {
        /// <summary>
        /// Returns a new screen without attaching it to any parent. Every key except the cloud name
        /// gets the profile suffix, so separate backend profiles keep separate stored values.
        /// </summary>
        public PreferenceScreen GenerateWebservicePreferenceScreen(SPreferenceEntryWebservice prefEntry)
        {
            var webServicePreferenceScreen = PreferenceManager.CreatePreferenceScreen(Activity);
            webServicePreferenceScreen.Title = SmartUtil.Translate(prefEntry.Title);

            // A null or empty profile gives an empty suffix, so the keys stay plain, such as
            // "wsIpAddress". A profile "B" gives "wsIpAddressB".
            var profile = !string.IsNullOrEmpty(prefEntry.BackendSystemProfile) ? prefEntry.BackendSystemProfile : "";

            //preference screen: web service data
            SmartEditTextPreference wsPortAddressPref = null;

            // The host handlers below capture wsPortAddressPref while it is still null. It is
            // assigned further down, before the screen is returned, so it is set by the time a
            // dialog can raise these events.
            var wsIpAddressPref = InitSmartEditTextPreference(
                SmartUtil.Translate("lang:prefWebserviceHost"),
                SmartUtil.Translate("lang:prefWebserviceHost"),
                SmartUtil.Translate("lang:prefWebserviceHostSum"),
                "wsIpAddress" + profile,
                prefEntry.WsHost,
                true);

            //add http:// or https:// to the beginning of the address to make sure that the prefix will be saved in the preferences
            ((View)wsIpAddressPref.EditText).FocusChange += (sender, args) =>
            {
                var text = ((TextView)wsIpAddressPref.EditText).Text;
                if (!string.IsNullOrEmpty(text) &&
                    !text.StartsWith("http://", StringComparison.CurrentCulture) &&
                    !text.StartsWith("https://", StringComparison.CurrentCulture))
                {
                    //if the ws port is set to 443, use https; in all other cases use http
                    ((TextView)wsIpAddressPref.EditText).Text = (wsPortAddressPref.Text == "443" ? "https://" : "http://") + text;
                }

                // Inserting the prefix replaces the text, so this puts the cursor back at the end
                // of the field.
                if (!string.IsNullOrEmpty(((TextView)wsIpAddressPref.EditText).Text))
                    wsIpAddressPref.EditText.SetSelection(((TextView)wsIpAddressPref.EditText).Text.Length);
            };

            //add http:// or https:// to the beginning of the address to make sure that the prefix will be saved in the preferences
            wsIpAddressPref.DialogClosed += (sender, args) =>
            {
                // The same prefixing as the focus handler. Here the new value is also written
                // straight to storage under the field's key, so the prefixed form is what gets
                // saved.
                var text = ((TextView)wsIpAddressPref.EditText).Text;
                if (!string.IsNullOrEmpty(text) &&
                    !text.StartsWith("http://", StringComparison.CurrentCulture) &&
                    !text.StartsWith("https://", StringComparison.CurrentCulture))
                {
                    //if the ws port is set to 443, use https; in all other cases use http
                    text = (wsPortAddressPref.Text == "443" ? "https://" : "http://") + text;
                    ((TextView)wsIpAddressPref.EditText).Text = text;
                    // Persists the prefixed host directly, independent of the normal
                    // preference-change path.
                    preferenceActivity.SetPrefValue(wsIpAddressPref.Key, text);
                }
            };

            // Only an empty host is rejected. Setting Handled to false tells Android not to save
            // the new value, and an error is shown. Any non-empty text is accepted unchanged.
            wsIpAddressPref.PreferenceChange += (sender, args) =>
            {
                if (!args.NewValue.ToString().Equals(""))
                    return;
                args.Handled = false;
                preferenceActivity.ShowError(SmartUtil.Translate("lang:errorPrefNoHost"));
            };
            webServicePreferenceScreen.AddPreference(wsIpAddressPref);

            // When UseNewPreferences is set, the default is passed as the integer port; otherwise
            // it is passed as its string form. The timeout fields below follow the same rule.
            wsPortAddressPref = InitSmartEditTextPreference(
                SmartUtil.Translate("lang:prefWebservicePort"),
                SmartUtil.Translate("lang:prefWebservicePort"),
                SmartUtil.Translate("lang:prefWebservicePortSum"),
                "wsPort" + profile,
                SmartUtil.UseNewPreferences ? (object)prefEntry.WsPort : prefEntry.WsPort.ToString(),
                true);
            ((TextView)wsPortAddressPref.EditText).InputType = InputTypes.ClassNumber;

            // Accepts only a whole number from 0 to 65535 inclusive. For example, "8080" is saved,
            // while "70000", "-1" or "abc" are rejected with the port-range error and the old
            // value stays.
            wsPortAddressPref.PreferenceChange += (sender, args) =>
            {
                if (!string.IsNullOrEmpty(args.NewValue.ToString()) &&
                    int.TryParse(args.NewValue.ToString(), out var iPortNumber) &&
                    iPortNumber >= 0 &&
                    iPortNumber <= 65535)
                    return;
                args.Handled = false;
                preferenceActivity.ShowError(SmartUtil.Translate("lang:errorPrefPortNotInRange"));
            };
            webServicePreferenceScreen.AddPreference(wsPortAddressPref);

            // Declared outside the if so the test-connection handler can read it. It stays null
            // when the field is not shown, and that handler then falls back to an empty cloud
            // name.
            SmartEditTextPreference wsCloudNamePref = null;
            // The field appears when the entry asks for it or when the developer-mode cloud-name
            // checkbox is stored as true.
            if (prefEntry.ShowCloudName || preferenceActivity.GetPrefValue("developerModeChangeCloudName", false))
            {
                // Unlike the other fields, this key has no profile suffix. The final argument,
                // true for the other fields, comes from the developer-mode flag here.
                wsCloudNamePref = InitSmartEditTextPreference(
                                SmartUtil.Translate("Cloud-Name"), SmartUtil.Translate("Cloud-Name"), null, "wsCloudName", prefEntry.WsCloudName,
                                preferenceActivity.GetPrefValue("developerModeChangeCloudName", false));
                webServicePreferenceScreen.AddPreference(wsCloudNamePref);
            }

            var timeoutReceivePref = InitSmartEditTextPreference(
                SmartUtil.Translate("lang:prefWebserviceTimeoutReceive"),
                SmartUtil.Translate("lang:prefWebserviceTimeoutReceive"),
                SmartUtil.Translate("lang:prefWebserviceTimeoutReceiveSum"),
                "wsTimeoutReceive" + profile,
                SmartUtil.UseNewPreferences ? (object)prefEntry.WsTimeoutReceive : prefEntry.WsTimeoutReceive.ToString(),
                true);
            ((TextView)timeoutReceivePref.EditText).InputType = InputTypes.ClassNumber;

            // Accepts whole numbers from 1000 to 600000 inclusive. "999" or "600001" is rejected
            // with the timeout error and not saved.
            timeoutReceivePref.PreferenceChange += (sender, args) =>
            {
                if (!string.IsNullOrEmpty(args.NewValue.ToString()) &&
                    int.TryParse(args.NewValue.ToString(), out var iPortNumber) &&
                    iPortNumber >= 1000 && iPortNumber <= 600000)
                    return;
                args.Handled = false;
                preferenceActivity.ShowError(SmartUtil.Translate("lang:errorPrefTimeoutNotInRange"));
            };
            webServicePreferenceScreen.AddPreference(timeoutReceivePref);

            var timeoutSendPref = InitSmartEditTextPreference(
                SmartUtil.Translate("lang:prefWebserviceTimeoutSend"),
                SmartUtil.Translate("lang:prefWebserviceTimeoutSend"),
                SmartUtil.Translate("lang:prefWebserviceTimeoutSendSum"),
                "wsTimeoutSend" + profile,
                SmartUtil.UseNewPreferences ? (object)prefEntry.WsTimeoutSend : prefEntry.WsTimeoutSend.ToString(),
                true);
            ((TextView)timeoutSendPref.EditText).InputType = InputTypes.ClassNumber;

            // Same 1000 to 600000 rule as the receive timeout, for the send timeout.
            timeoutSendPref.PreferenceChange += (sender, args) =>
            {
                if (!string.IsNullOrEmpty(args.NewValue.ToString()) &&
                    int.TryParse(args.NewValue.ToString(), out var iPortNumber) &&
                    iPortNumber >= 1000 && iPortNumber <= 600000)
                    return;
                args.Handled = false;
                preferenceActivity.ShowError(SmartUtil.Translate("lang:errorPrefTimeoutNotInRange"));
            };
            webServicePreferenceScreen.AddPreference(timeoutSendPref);

            if (prefEntry.ShowTestConnectionButton)
            {
                //Test connection button
                var testConnectionButton = new Android.Preferences.Preference(Activity);
                testConnectionButton.Title = SmartUtil.Translate("lang:prefTestConnection");
                // Makes at most two attempts to reach the server. An attempt counts as a success
                // only if it completes without throwing; the values returned by the probe calls
                // are ignored.
                testConnectionButton.PreferenceClick += async (sender, args) =>
                {
                    // Marks the click as handled before the first await, so it counts as consumed
                    // even while the probe is still running.
                    args.Handled = true;
                    // The waiting cursor is hidden after the loop, whether or not the connection
                    // succeeded.
                    preferenceActivity.ShowWaitingCursor();

                    var connected = false;
                    Exception exception = null;
                    // The loop has no exit condition of its own. A success breaks at the bottom. A
                    // failure on attempt 1 continues to attempt 2, and a failure on attempt 2
                    // keeps its exception and breaks.
                    for (var counter = 1; true; counter++)
                    {
                        try
                        {
                            await Task.Factory.StartNew(() =>
                            {
                                string wsIp;
                                int wsPort;
                                // In test-connection mode the stored settings are ignored and a
                                // fixed host with port 8280 is used.
                                if (SmartUtilWs.UseTestConnection)
                                {
                                    wsIp = TestConnection.Host;
                                    wsPort = 8280;
                                }
                                else
                                {
                                    wsIp = preferenceActivity.GetPrefValue<string>(wsIpAddressPref.Key, "");
                                    // The port is read back as a string and parsed. An empty or
                                    // non-numeric stored port throws here, and that counts as a
                                    // failed attempt like any network error.
                                    wsPort = int.Parse(preferenceActivity.GetPrefValue<string>(wsPortAddressPref.Key, ""));
                                }

                                //services need to start in seperated thread -> if not, gui will block the execution of the thread
                                SmartUtil.CheckHostAndPort(wsIp, wsPort);

                                var cloudName = wsCloudNamePref?.Text ?? "";
                                // REST projects probe with a timestamp request. Any other
                                // webservice type goes through the SOAP standard-info client and
                                // its getCurrentTimestamp call.
                                switch (SmartUtil.ProjectConfig.Webservice)
                                {
                                    case EWebservice.REST:
                                        SmartUtilWsREST.WsGetCurrentTimestamp(wsIp, wsPort, cloudName);
                                        break;
                                    default:
                                        var standardInfoWsServer = SmartUtilWsSOAP.GetFastWsStandardInfo(wsIp, wsPort, cloudName, SmartUtilWsSOAP.WsStandardInfoContext);
                                        standardInfoWsServer.getCurrentTimestamp(out var obStartupTimestamp, out var broken);
                                        break;
                                }

                                // Reached only if the check and the probe above returned without
                                // throwing.
                                connected = true;
                            });
                        }
                        catch (Exception ex)
                        {
                            // Only the exception from the second attempt is kept and passed to the
                            // error dialog. The first failure is dropped.
                            if (counter >= 2)
                            {
                                exception = ex;
                                break;
                            }

                            continue;
                        }

                        break;
                    }

                    preferenceActivity.HideWaitingCursor();
                    // On success the user gets a beep and a long toast. On failure the error
                    // dialog includes the last exception.
                    if (connected)
                    {
                        preferenceActivity.PlayBeep(EBeep.GoodBeep, false);
                        preferenceActivity.ShowToast("lang:infoPrefConnectionSuccessful", EToastLength.Long);
                    }
                    else
                    {
                        await preferenceActivity.ShowError(SmartUtil.Translate("lang:errorPrefNoConnection"), exception);
                    }
                };
                webServicePreferenceScreen.AddPreference(testConnectionButton);
            }

            return webServicePreferenceScreen;
        }

        /// <summary>
        /// Adds the developer category to mainScreen at once, then fills a nested screen inside it
        /// and returns the category. Its labels are fixed strings and are not passed through
        /// SmartUtil.Translate.
        /// </summary>
        public PreferenceCategory GenerateDeveloperModeScreen(PreferenceScreen mainScreen)
        {
            var developerModeCategory = new PreferenceCategory(Activity);
            developerModeCategory.Title = "Entwicklermodus";
            mainScreen.AddPreference(developerModeCategory);

            var developerModeScreen = PreferenceManager.CreatePreferenceScreen(Activity);
            developerModeScreen.Title = "Spezielle Einstellungen";
            developerModeCategory.AddPreference(developerModeScreen);

            // The cloud-name unlock is offered only when a web-service or HTTP entry exists.
            if (SmartUtil.HasPreferenceEntry<SPreferenceEntryWebservice>(true) || SmartUtil.HasPreferenceEntry<SPreferenceEntryHttp>(true))
            {
                var changeCloudNamePref = GeneratePreferenceEntry(new SPreferenceCategory(),
                    new SCheckBoxPreferenceEntry
                    {
                        Title = "Cloud-Name änderbar",
                        Key = "developerModeChangeCloudName",
                        Summary = "Schreibschutz für den Cloud-Namen in den Einstellungen für HTTP und WS aufheben."
                    });
                // Runs on click, not on value change, so it can make the cloud-name fields
                // focusable but never turns them back. The search only reaches edit fields that
                // sit in a category inside a top-level category of the activity's screen; fields
                // at any other depth are skipped.
                changeCloudNamePref.PreferenceClick += (sender, args) =>
                {
                    var prefs = preferenceActivity.PreferenceScreen;

                    for (var i = 0; i < prefs.PreferenceCount; i++)
                    {
                        // Top-level items that are not categories are skipped.
                        if (!(prefs.GetPreference(i) is PreferenceCategory cat))
                        {
                            continue;
                        }

                        for (var j = 0; j < cat.PreferenceCount; j++)
                        {
                            if (!(cat.GetPreference(j) is PreferenceCategory subCat))
                            {
                                continue;
                            }

                            for (var k = 0; k < subCat.PreferenceCount; k++)
                            {
                                // Matches the keys "wsCloudName" and "httpCloudName" exactly.
                                // Because the web-service cloud-name key has no profile suffix,
                                // every profile's field is matched.
                                if ((subCat.GetPreference(k) is SmartEditTextPreference) &&
                                    ((subCat.GetPreference(k) as SmartEditTextPreference)?.Key.Equals("wsCloudName") == true ||
                                     (subCat.GetPreference(k) as SmartEditTextPreference)?.Key.Equals("httpCloudName") == true))
                                    (subCat.GetPreference(k) as SmartEditTextPreference).EditText.Focusable = true;
                            }
                        }
                    }
                };

                developerModeScreen.AddPreference(changeCloudNamePref);
            }

            // The app-key unlock is offered only when a Cortex or Scandit app-key entry exists.
            if (SmartUtil.HasPreferenceEntry<SPreferenceEntryCortexAppKey>(false) || SmartUtil.HasPreferenceEntry<SPreferenceEntryScanditAppKey>(false))
            {
                var changeCameraLicencePref = GeneratePreferenceEntry(new SPreferenceCategory(), new SCheckBoxPreferenceEntry
                {
                    Title = "Kamera-Scan AppKeys änderbar",
                    Key = "developerModeChangeCameraScanAppKeys",
                    Summary = "Schreibschutz für die AppKeys von Cortex und Scandit aufheben.",
                });

                // Unlike the cloud-name and licence toggles, this uses the change event and copies
                // the new checked state into Focusable. Checking unlocks the app-key fields and
                // unchecking locks them again. It walks the same three-level tree.
                changeCameraLicencePref.PreferenceChange += (sender, args) =>
                {
                    var prefs = preferenceActivity.PreferenceScreen;

                    for (var i = 0; i < prefs.PreferenceCount; i++)
                    {
                        if (!(prefs.GetPreference(i) is PreferenceCategory cat))
                        {
                            continue;
                        }

                        for (var j = 0; j < cat.PreferenceCount; j++)
                        {
                            if (!(cat.GetPreference(j) is PreferenceCategory subCat))
                            {
                                continue;
                            }

                            for (var k = 0; k < subCat.PreferenceCount; k++)
                            {
                                // Matches only fields keyed exactly "cortexAppKey" or
                                // "scanditAppKey".
                                if ((subCat.GetPreference(k) is SmartEditTextPreference) &&
                                    ((subCat.GetPreference(k) as SmartEditTextPreference)?.Key.Equals("cortexAppKey") == true ||
                                     (subCat.GetPreference(k) as SmartEditTextPreference)?.Key.Equals("scanditAppKey") == true))
                                {
                                    ((SmartEditTextPreference)subCat.GetPreference(k)).EditText.Focusable = (bool)args.NewValue;
                                }
                            }
                        }
                    }
                };
                developerModeScreen.AddPreference(changeCameraLicencePref);
            }

            // The licence-path unlock is offered only when an app-licence entry exists.
            if (SmartUtil.HasPreferenceEntry<SPreferenceEntryAppLicence>(true))
            {
                var changeLicencePathPref = GeneratePreferenceEntry(new SPreferenceCategory(),
                    new SCheckBoxPreferenceEntry
                        {
                            Title = "Lizenzpfad änderbar",
                            Key = "developerModeChangeLicencePath",
                            Summary = "Schreibschutz für den Lizenzpfad in den Einstellungen aufheben."
                        });
                // Click-only unlock, like the cloud-name one: the field keyed "appLicence" becomes
                // focusable and is not locked again here.
                changeLicencePathPref.PreferenceClick += (sender, args) =>
                {
                    var prefs = preferenceActivity.PreferenceScreen;

                    for (var i = 0; i < prefs.PreferenceCount; i++)
                    {
                        if (!(prefs.GetPreference(i) is PreferenceCategory cat))
                        {
                            continue;
                        }

                        for (var j = 0; j < cat.PreferenceCount; j++)
                        {
                            if (!(cat.GetPreference(j) is PreferenceCategory subCat))
                            {
                                continue;
                            }

                            for (var k = 0; k < subCat.PreferenceCount; k++)
                            {
                                if (subCat.GetPreference(k) is SmartEditTextPreference &&
                                    ((SmartEditTextPreference) subCat.GetPreference(k)).Key.Equals("appLicence"))
                                    ((SmartEditTextPreference) subCat.GetPreference(k)).EditText
                                        .Focusable = true;
                            }
                        }
                    }
                };
                developerModeScreen.AddPreference(changeLicencePathPref);
            }

            //Save Preferences in file
            var savePreferencesInFile = GeneratePreferenceEntry(new SPreferenceCategory(), new SButtonPreferenceEntry { Title = "App-Einstellungen in Datei speichern" });

            // Writes the current preferences to a file. A success toast appears only after the
            // write finishes, and any exception is shown in an error dialog.
            savePreferencesInFile.PreferenceClick += async (sender, args) =>
            {
                try
                {
                    await preferenceActivity.WritePreferenceFile();

                    preferenceActivity.ShowToast("lang:infoPrefSaveToFileSuccess", EToastLength.Long);
                }
                catch (Exception ex)
                {
                    await preferenceActivity.ShowError(SmartUtil.Translate("lang:errorPrefSaveToFileFailed"), ex);
                }
            };
            developerModeScreen.AddPreference(savePreferencesInFile);

            //Log-Level
            var logLevelPref = GeneratePreferenceEntry(new SPreferenceCategory(), new SListPreferenceEntry
            {
                Title = "Log-Level",
                Key = "developerModeLogLevel",
                Summary = "Das Log-Level gibt an wie viel geloggt wird. Die Einstellung 'Aus' sollte nur bei internen Tests eingesetzt werden und 'Ausführlich' nur zur Unterstützung der Fehlersuche, da die Performance stark leiden wird.",
                EntriesArrayResName = "logLevel",
                EntryValuesArrayResName = "logLevelValues",
                DefaultValue = "Normal"
            });

            // The stored string is parsed into ELogMode by name, so every value in the
            // logLevelValues array resource must be an ELogMode member name, or Enum.Parse throws.
            // The default "Normal" is subject to the same rule.
            logLevelPref.PreferenceChange += (sender, args) =>
            {
                LogUtil.SetLogLevel((ELogMode)Enum.Parse(typeof(ELogMode), args.NewValue.ToString()));
            };

            developerModeScreen.AddPreference(logLevelPref);

            //Debug-Mode
            var debugModePref = GeneratePreferenceEntry(new SPreferenceCategory(), new SCheckBoxPreferenceEntry
            {
                Title = "Debug-Modus",
                Key = "developerModeDebugModeActive",
                Summary = "Aktiviert den Debug-Modus und schaltet damit Funktionen frei, die Projekt-individuell in der Config definiert wurden"
            });
            developerModeScreen.AddPreference(debugModePref);

            //Login
            var loginMode = (LoginMode)Enum.Parse(typeof(LoginMode), preferenceActivity.GetPrefValue<string>("authLoginMode", "Password"));
            // Sets the checkbox's stored value before the checkbox is created, so it shows whether
            // the stored login mode is anything but None. With no stored mode, "Password" is
            // assumed and the box reads checked.
            preferenceActivity.SetPrefValue("developerModeLoginActive", loginMode != LoginMode.None);

            var loginPref = GeneratePreferenceEntry(new SPreferenceCategory(), new SCheckBoxPreferenceEntry
            {
                Title = "Login",
                Key = "developerModeLoginActive",
                Summary = "Aktiviert den Login-Bildschirm beim Start der App."
            });
            // Ignores the toggled value and re-derives the stored flag from authLoginMode. Here no
            // default is supplied, unlike the read above. Setting Handled to true accepts the
            // change.
            loginPref.PreferenceChange += (sender, args) =>
            {
                var mode = (LoginMode)Enum.Parse(typeof(LoginMode), preferenceActivity.GetPrefValue<string>("authLoginMode"));
                preferenceActivity.SetPrefValue("developerModeLoginActive", mode != LoginMode.None);
                args.Handled = true;
            };
            developerModeScreen.AddPreference(loginPref);

            //Reset App
            var resetAppPref = GeneratePreferenceEntry(new SPreferenceCategory(), new SButtonPreferenceEntry
            {
                Title = "App zurücksetzen",
                Summary = "Die Datenbanken werden gelöscht, Einstellungen werden zurückgesetzt, Caches werden geleert und die App wird im Anschluss neugestartet."
            });

            // The wait dialog is dismissed on both the success and failure paths. On success the
            // activity is marked to close on restart, finished, and the dashboard is opened with
            // an empty bundle.
            resetAppPref.PreferenceClick += async (sender, args) =>
            {
                var mWaitDialog = await preferenceActivity.ShowSimpleWaitDialog(
                SmartUtil.Translate("InfoPrefSettingsReset"));

                try
                {
                    // Any exception from the reset skips the toast and the restart and goes to the
                    // warning dialog instead.
                    await BaseMasterData.Shared.Util.SmartUtil.ResetAppSettings();

                    mWaitDialog.Dismiss();
                    preferenceActivity.ShowToast("InfoPrefSettingsResetSuccess");

                    preferenceActivity.CloseActivityOnRestart = true;
                    preferenceActivity.Finish();
                    preferenceActivity.OpenActivity(typeof(Activities.DashboardActivity), new Bundle());
                }
                catch (Exception e)
                {
                    mWaitDialog.Dismiss();
                    await preferenceActivity.ShowError(Localize.GetLocalization().Warning("warnPrefResettingSettings"), e);
                }
            };
            developerModeScreen.AddPreference(resetAppPref);

            //Disable developerMode
            var disableDeveloperModePref = GeneratePreferenceEntry(new SPreferenceCategory(), new SButtonPreferenceEntry
            {
                Title = "Entwicklermodus aufheben"
            });

            // Clears the three developer flags directly in the default shared preferences. Commit
            // writes them synchronously, before the dashboard is opened. Unlike the reset handler,
            // this one does not call Finish.
            disableDeveloperModePref.PreferenceClick += (sender, args) =>
            {
                var prefsEditor = PreferenceManager.GetDefaultSharedPreferences(Activity).Edit();

                prefsEditor.PutBoolean("developerModeActive", false);
                prefsEditor.PutBoolean("developerModeLoginActive", false);
                prefsEditor.PutBoolean("developerModeDebugModeActive", false);
                prefsEditor.Commit();

                preferenceActivity.CloseActivityOnRestart = true;
                preferenceActivity.OpenActivity(typeof(Activities.DashboardActivity));
            };
            developerModeScreen.AddPreference(disableDeveloperModePref);

            return developerModeCategory;
        }
    }
}
