/*
 * Builds three preference subscreens for the settings activity: one for an HTTP backend connection
 * and two warehouse screens that show content only to users with the expert right. The HTTP screen
 * checks host, port and timeout as they are edited and adds a scheme to a bare host when its
 * dialog closes. It can also run a connection test that reads the stored values back through
 * preferenceActivity. The warehouse screens turn SPreference entries into Android preferences
 * through GeneratePreferenceEntry, passing topCategory along to each call. Edited values reach the
 * stored settings through preferenceActivity.GetPrefValue and SetPrefValue.
 */
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Views.InputMethods;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.Util;
using System;
using System.Net;
using System.Threading.Tasks;

namespace AndroidCommon.Activities
{
    //Fragment for preferences activity

    public partial class PrefFragment : PreferenceFragment, ISharedPreferencesOnSharedPreferenceChangeListener
    {
        /// <summary>
        /// The screen holds the host, the port, an optional cloud name, the timeout and an optional
        /// test button, in that order. Host, port and timeout keys end with the entry's
        /// BackendSystemProfile, so each profile keeps its own values; the cloud-name key has no
        /// suffix.
        /// </summary>
        public PreferenceScreen GenerateHttpPreferenceScreen(SPreferenceEntryHttp prefEntry)
        {
            //create subscreen

            PreferenceScreen screen = PreferenceManager.CreatePreferenceScreen(this.Activity);
            screen.Title = SmartUtil.Translate(prefEntry.Title);

            // A null or empty profile gives the bare keys, such as "httpIpAddress"; a profile "B"
            // gives "httpIpAddressB".
            string profile = string.IsNullOrEmpty(prefEntry.BackendSystemProfile) ? "" : prefEntry.BackendSystemProfile;

            // Declared before the host preference because the host's DialogClosed handler reads
            // the port text. It is assigned before this method returns, so it is set by the time
            // that handler runs.
            CustomPreferences.SmartEditTextPreference httpPortAddressPref = null;

            CustomPreferences.SmartEditTextPreference httpIpAddressPref = this.InitSmartEditTextPreference(
                SmartUtil.Translate("lang:prefHttpHost"),
                SmartUtil.Translate("lang:prefHttpHost"),
                SmartUtil.Translate("lang:prefHttpHostSum"),
                "httpIpAddress" + profile,
                prefEntry.HttpHost);
            // When focus changes, the cursor moves to the end of any existing text, so typing
            // appends to the stored host.
            httpIpAddressPref.EditText.FocusChange += (sender, args) => 
            {
                if (!string.IsNullOrEmpty(httpIpAddressPref.EditText.Text))
                {
                    httpIpAddressPref.EditText.SetSelection(httpIpAddressPref.EditText.Text.Length);
                }
            };
            httpIpAddressPref.DialogClosed += (sender, args) =>
            {
                string ip = httpIpAddressPref.EditText.Text;
                if (!string.IsNullOrEmpty(ip) && !ip.StartsWith("http://", StringComparison.OrdinalIgnoreCase) && !ip.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                {                
                    ip = (httpPortAddressPref.Text == "443" ? "https://" : "http://") + ip;
                    httpIpAddressPref.EditText.Text = ip;
                    preferenceActivity.SetPrefValue(httpIpAddressPref.Key, ip);
                }
            };
            // Setting Handled to false declines the new value, so an empty host is not stored and
            // an error message appears instead.
            httpIpAddressPref.PreferenceChange += (sender, args) =>
            {
                if (args.NewValue.ToString() == "")
                {
                    args.Handled = false;
                    preferenceActivity.ShowError(SmartUtil.Translate("lang:errorPrefNoHost"));
                }
            };
            screen.AddPreference(httpIpAddressPref);

            // The default is passed as an int when UseNewPreferences is set and as a string
            // otherwise, matching the way the setting is stored.
            httpPortAddressPref = this.InitSmartEditTextPreference(
                SmartUtil.Translate("lang:prefHttpPort"),
                SmartUtil.Translate("lang:prefHttpPort"),
                SmartUtil.Translate("lang:prefHttpPortSum"),
                "httpPort" + profile,
                SmartUtil.UseNewPreferences ? (object)prefEntry.HttpPort : prefEntry.HttpPort.ToString());
            httpPortAddressPref.EditText.InputType = Android.Text.InputTypes.ClassNumber;
            httpPortAddressPref.PreferenceChange += (sender, args) =>
            {
                // Whole numbers from 0 through 65535 are accepted. Values such as "70000", "-1" or
                // "abc" are declined with a range error, and the previous port stays.
                if (string.IsNullOrEmpty(args.NewValue.ToString()) || !int.TryParse(args.NewValue.ToString(), out int port) || port < 0 || port > 65535)
                {
                    args.Handled = false;
                    preferenceActivity.ShowError(SmartUtil.Translate("lang:errorPrefPortNotInRange"));
                }
            };
            screen.AddPreference(httpPortAddressPref);

            CustomPreferences.SmartEditTextPreference httpCloudNamePref = null;
            // The entry is shown when the preference entry asks for it or when the developer-mode
            // cloud-name flag is set; the same flag is also passed as the last argument. When the
            // entry is not shown, httpCloudNamePref stays null and the test URL gets no path.
            if (prefEntry.ShowCloudName || preferenceActivity.GetPrefValue("developerModeChangeCloudName", false))
            {
                httpCloudNamePref = this.InitSmartEditTextPreference(
                    SmartUtil.Translate("Cloud-Name"),
                    SmartUtil.Translate("Cloud-Name"),
                    null,
                    "httpCloudName",
                    prefEntry.HttpCloudName,
                    preferenceActivity.GetPrefValue("developerModeChangeCloudName", false));
                screen.AddPreference(httpCloudNamePref);
            }

            CustomPreferences.SmartEditTextPreference httpTimeoutPref = this.InitSmartEditTextPreference(
                SmartUtil.Translate("lang:prefHttpTimeout"),
                SmartUtil.Translate("lang:prefHttpTimeout"),
                SmartUtil.Translate("lang:prefHttpTimeoutSum"),
                "httpTimeout" + profile,
                SmartUtil.UseNewPreferences ? (object)prefEntry.HttpTimeout : prefEntry.HttpTimeout.ToString());
            // The numeric keyboard does not limit the range; the check in the change handler below
            // does.
            httpTimeoutPref.EditText.InputType = Android.Text.InputTypes.ClassNumber;
            httpTimeoutPref.PreferenceChange += (sender, args) =>
            {
                // The timeout is in milliseconds, because the test request uses it as
                // HttpWebRequest.Timeout. The accepted range is 1000 to 600000, that is 1 second
                // to 10 minutes, so "500" is declined.
                if (string.IsNullOrEmpty(args.NewValue.ToString()) || !int.TryParse(args.NewValue.ToString(), out int timeout) || timeout < 1000 || timeout > 600000)
                {
                    args.Handled = false;
                    preferenceActivity.ShowError(SmartUtil.Translate("lang:errorPrefTimeoutNotInRange"));
                }
            };
            screen.AddPreference(httpTimeoutPref);

            if (prefEntry.ShowTestConnectionButton)
            {
                Android.Preferences.Preference testConnection = new Android.Preferences.Preference(this.Activity);
                testConnection.Title = SmartUtil.Translate("lang:prefTestConnection");

                testConnection.PreferenceClick += async (sender, args) =>
                {
                    // Marks the click as consumed before the asynchronous work begins.
                    args.Handled = true;

                    // The waiting cursor stays up through both attempts and the 5-second pause
                    // between them.
                    this.preferenceActivity.ShowWaitingCursor();

                    bool connected = false;
                    // Holds only the error from the attempt that ended the loop, so the error
                    // dialog shows the last failure. It stays null when a request completed
                    // without throwing.
                    Exception exception = null;
                    // The loop makes at most two attempts with a 5-second pause between them. A
                    // ZalraRixException ends it at once without a retry.
                    int counter = 1;
                    while (true)
                    {
                        try
                        {
                            // GetResponse blocks, so the request runs on a pool thread. Awaiting
                            // the task resumes this handler afterwards and rethrows any exception
                            // from the task into the catch below.
                            await Task.Factory.StartNew(() =>
                            {
                                string testConnectionHost;
                                int testConnectionPort;

                                // In test-connection mode, the fixed test host and port 8280
                                // replace the values the user entered.
                                if (SmartUtilWs.UseTestConnection)
                                {
                                    testConnectionHost = BaseMasterData.Shared.TestConnection.Host;
                                    testConnectionPort = 8280;
                                }
                                else
                                {
                                    testConnectionHost = preferenceActivity.GetPrefValue(httpIpAddressPref.Key, "");
                                    testConnectionPort = int.Parse(preferenceActivity.GetPrefValue(httpPortAddressPref.Key, ""));
                                }

                                SmartUtil.CheckHostAndPort(testConnectionHost, testConnectionPort);

                                string aUrl = testConnectionHost + ":" +
                                            testConnectionPort;

                                if (httpCloudNamePref != null)
                                {
                                    aUrl += "/" + httpCloudNamePref.Text;
                                }

                                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(aUrl);
                                request.Method = "GET";
                                // The timeout comes from the field text and is parsed as
                                // milliseconds.
                                request.Timeout = int.Parse(httpTimeoutPref.Text);
                                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                                // Only status 200 counts as connected. HttpWebRequest throws a
                                // WebException for error statuses, so those go to the catch and
                                // are retried. Any other status that does not throw ends the loop
                                // with connected false and no exception.
                                if ((int)response.StatusCode == 200)
                                {
                                    connected = true;
                                }
                            });

                            // The loop ends as soon as the task finishes without throwing, whether
                            // or not the status was 200.
                            break;
                        }
                        catch (Exception ex)
                        {
                            if (ex is ZalraRixException || counter >= 2)
                            {
                                exception = ex;

                                break;
                            }

                            counter++;
                            await Task.Delay(5000);
                        }
                    }

                    // The cursor is hidden before any result is reported, on success and on
                    // failure alike.
                    this.preferenceActivity.HideWaitingCursor();

                    // Success plays the good beep and shows a long toast. Failure shows the
                    // connection error together with the kept exception, which can be null.
                    if (connected)
                    {
                        this.preferenceActivity.PlayBeep(BaseMasterData.Shared.Enums.EBeep.GoodBeep, false);
                        preferenceActivity.ShowToast("lang:infoPrefConnectionSuccessful", BaseMasterData.Shared.Enums.EToastLength.Long);
                    }
                    else
                    {
                        await preferenceActivity.ShowError(SmartUtil.Translate("lang:errorPrefNoConnection"), exception);
                    }
                };

                screen.AddPreference(testConnection);
            }

            return screen;
        }

        /// <summary>
        /// Without the expert right, the screen has only its title and summary and gets no click
        /// handler. The title has the expert indicator appended and is not translated, while the
        /// summary is translated.
        /// </summary>
        public PreferenceScreen GenerateExpert_WarehousePreferenceScreen(SPreferenceEntryExpert_Warehouse prefEntry, SPreferenceCategory topCategory)
        {
            PreferenceScreen screen = PreferenceManager.CreatePreferenceScreen(this.Activity);
            screen.Title = prefEntry.Title + WarehouseUtil.ExpertPreferenceIndicator;
            screen.Summary = SmartUtil.Translate(prefEntry.Summary);

            bool expert = WarehouseUtil.HasExpertPreferenceRight();
            if (expert)
            {
                PreferenceCategory articleTextControlsTitlePref = new PreferenceCategory(this.Activity);
                articleTextControlsTitlePref.Title = "Artikeltext-SControls";
                screen.AddPreference(articleTextControlsTitlePref);

                // The article-text entry is placed inside the category created just above.
                Android.Preferences.Preference articleRootPref = this.GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryArticleText());
                articleTextControlsTitlePref.AddPreference(articleRootPref);

                // These three are declared outside the click handler so that the activity's
                // callback opens the screens built by the most recent click.
                Android.Preferences.Preference productManagementNormal = null;
                Android.Preferences.Preference productManagementBatch = null;
                Android.Preferences.Preference productManagementSerial = null;
                // The entry of a stock-handling type is a screen with the edit entries of the main
                // and the extra-position page of its capture mode.
                PreferenceScreen generateProductManagementScreen(BaseMasterData.Shared.Enums.EProductManagement productManagement)
                {
                    PreferenceScreen productManagementScreen = PreferenceManager.CreatePreferenceScreen(this.Activity);
                    productManagementScreen.Title = WarehouseUtil.GetDisplayValue(productManagement);
                    BaseMasterData.Shared.Enums.ECaptureMode captureMode = WarehouseUtil.GetCaptureMode(productManagement, topCategory.PluginId, topCategory.ModuleId);
                    productManagementScreen.AddPreference(this.GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntrySControlsEdit(prefEntry.GetEditPageId(captureMode), productManagement)));
                    productManagementScreen.AddPreference(this.GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntrySControlsEdit(prefEntry.GetExtraPositionPageId(captureMode), productManagement)));
                    return productManagementScreen;
                }
                // A click on the screen lets the activity choose a stock-handling type, which then
                // opens the matching entry. The entries are built anew at each click, so they follow
                // the capture modes as they are stored then.
                screen.PreferenceClick += (sender, e) => 
                {
                    productManagementNormal = generateProductManagementScreen(BaseMasterData.Shared.Enums.EProductManagement.Normal);
                    productManagementBatch = generateProductManagementScreen(BaseMasterData.Shared.Enums.EProductManagement.Batch);
                    productManagementSerial = generateProductManagementScreen(BaseMasterData.Shared.Enums.EProductManagement.Serial);
                    // The activity receives a callback that it calls with the chosen
                    // stock-handling type. The switch then opens the matching screen through
                    // CallClick; a value outside the three cases opens nothing.
                    preferenceActivity.PerformPrefForProductManagement((refProductManagement) =>
                    {
                        switch (refProductManagement)
                        {
                            case BaseMasterData.Shared.Enums.EProductManagement.Normal:
                                productManagementNormal.CallClick();
                                break;
                            case BaseMasterData.Shared.Enums.EProductManagement.Batch:
                                productManagementBatch.CallClick();
                                break;
                            case BaseMasterData.Shared.Enums.EProductManagement.Serial:
                                productManagementSerial.CallClick();
                                break;
                        }
                    });
                };

                // Shown only when the order-selection page id is positive. Below a heading, it
                // adds three editors for that page: its SControls, its extra datagrid columns and
                // its datagrid.
                if (prefEntry.OrderSelectionPageId > 0)
                {
                    PreferenceCategory orderSelectionTitlePref = new PreferenceCategory(this.Activity);
                    orderSelectionTitlePref.Title = "Auftragsauswahl";
                    screen.AddPreference(orderSelectionTitlePref);

                    Android.Preferences.Preference sControlsOrderEdit = this.GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntrySControlsEdit(prefEntry.OrderSelectionPageId));
                    screen.AddPreference(sControlsOrderEdit);

                    Android.Preferences.Preference positionDatagridColumnsOrderEdit= this.GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryAdditionalDatagridColumnEdit(prefEntry.OrderSelectionPageId));
                    screen.AddPreference(positionDatagridColumnsOrderEdit);

                    Android.Preferences.Preference positionDatagridOrderEdit = this.GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntrySDataGridEdit(prefEntry.OrderSelectionPageId));
                    screen.AddPreference(positionDatagridOrderEdit);
                }

                // The position-selection section follows the same pattern for its own page id and
                // is likewise shown only when that id is positive.
                if (prefEntry.OrderPositionSelectionPageId > 0)
                {
                    PreferenceCategory orderPositionSelectionTitlePref = new PreferenceCategory(this.Activity);
                    orderPositionSelectionTitlePref.Title = "Positionsauswahl";
                    screen.AddPreference(orderPositionSelectionTitlePref);

                    Android.Preferences.Preference sControlsOrderPositionEdit = this.GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntrySControlsEdit(prefEntry.OrderPositionSelectionPageId));
                    screen.AddPreference(sControlsOrderPositionEdit);

                    Android.Preferences.Preference positionDatagridColumnsOrderPositionEdit = this.GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryAdditionalDatagridColumnEdit(prefEntry.OrderPositionSelectionPageId));
                    screen.AddPreference(positionDatagridColumnsOrderPositionEdit);

                    Android.Preferences.Preference positionDatagridOrderPositionEdit = this.GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntrySDataGridEdit(prefEntry.OrderPositionSelectionPageId));
                    screen.AddPreference(positionDatagridOrderPositionEdit);
                }
            }

            return screen;
        }

        /// <summary>
        /// With the expert right, the screen gets one capture-mode entry for each value in
        /// WarehouseUtil.ProductManagement, in that order. Without the right, it has only its title
        /// and summary.
        /// </summary>
        public PreferenceScreen GenerateCaptureMode_WarehousePreferenceScreen(SPreferenceEntryCaptureMode_Warehouse prefEntry, SPreferenceCategory topCategory)
        {
            PreferenceScreen screen = PreferenceManager.CreatePreferenceScreen(this.Activity);
            screen.Title = prefEntry.Title + WarehouseUtil.ExpertPreferenceIndicator;
            screen.Summary = SmartUtil.Translate(prefEntry.Summary);

            bool expert = WarehouseUtil.HasExpertPreferenceRight();
            if (expert)
            {
                foreach(BaseMasterData.Shared.Enums.EProductManagement productManagement in WarehouseUtil.ProductManagement)
                {
                    Android.Preferences.Preference productManagementPref = this.GeneratePreferenceEntry(topCategory, prefEntry.GetSPrefCaptureModeForProductManagement(productManagement));
                    screen.AddPreference(productManagementPref);
                }
            }

            return screen;
        }
    }
}
