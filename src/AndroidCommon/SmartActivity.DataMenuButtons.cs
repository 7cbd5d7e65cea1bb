/*
 * Runs the data menu's import, export and delete buttons, opens the plugin behind a main menu
 * node, and defines two helper classes: one for a control's input events, one for page indicator
 * dots. Each click handler ignores double clicks, marks its button focused and pressed, then posts
 * the async work to a Handler. Import and export first stop background import and web-service
 * sending when the activity is not a SmartMenuActivity. With a server configured, they show a
 * non-cancelable ProgressDialog that a ProgressBarBindingAdapter drives through UI-thread
 * callbacks. Delete chooses one of several paths based on the project configuration.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.App;
using System.Timers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Net.Http;
using System.IO.Compression;
using System.Web.Services.Description;
using AndroidX.ViewPager.Widget;
using Android.Util;
using Plugin.CurrentActivity;
using Android.Webkit;
using UniversalImageLoader.Core;
using UniversalImageLoader.Core.Listener;
using Android.Media;
using Android.Graphics;
using AndroidCommon.Activities;
using Android.Text;
using ExcelDataReader;
using ICSharpCode.SharpZipLib.GZip;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using AndroidCommon.CustomControls;
using Android.Text.Method;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums.ActionEnums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using ExcelDataReader.Core.OpenXmlFormat;
using Stream = System.IO.Stream;
using Rectangle = Android.Graphics.Rect;
using BaseMasterData.Shared.SmartClasses.ActionClasses;

namespace AndroidCommon
{
    public partial class SmartActivity : AppCompatActivity, BaseMasterData.Shared.ISmartForm, IDialogInterfaceOnDismissListener
    {
        #region Event Handlers

        void importDataMenuNode_Click(object sender, EventArgs e)
        {
            // A detected double click ends the handler before any focus, pressed state or work is
            // touched.
            if (SmartUtil.DoubleClicked(importDataMenuNode))
                return;

            importDataMenuNode.RequestFocus();
            importDataMenuNode.Pressed = true;
            // The 1 ms PostDelayed puts the async import on the looper queue, so this handler
            // returns first and the pressed state can be drawn before the work starts.
            new Handler().PostDelayed(async () => await DataImport_ButtonClick(), 1);
        }

        void exportDataMenuNode_Click(object sender, EventArgs e)
        {
            if (SmartUtil.DoubleClicked(exportDataMenuNode))
                return;

            exportDataMenuNode.RequestFocus();
            exportDataMenuNode.Pressed = true;
            // Same deferral as import: the export runs from the looper queue after this click
            // handler has returned.
            new Handler().PostDelayed(async () => await DataExport_ButtonClick(), 1);
        }

        void deleteDataMenuNode_Click(object sender, EventArgs e)
        {
            if (SmartUtil.DoubleClicked(deleteDataMenuNode))
                return;

            deleteDataMenuNode.RequestFocus();
            deleteDataMenuNode.Pressed = true;
            // Same deferral pattern, here starting the delete flow.
            new Handler().PostDelayed(async () => await DataDelete_ButtonClick(), 1);
        }

        async Task DataDelete_ButtonClick()
        {
            // A SmartMenuActivity has both background jobs stopped and their results ignored,
            // whereas import and export abort when a stop returns false.
            if (this is SmartMenuActivity menuActivity)
            {
                await menuActivity.StopBackgroundImport();
                await menuActivity.StopBackgroundWsSending();
            }
            // The order of checks sets precedence. A positive action list id wins, then the
            // central delete menu, then per-plugin menus. The action list and per-plugin paths ask
            // for the delete password here; the central page is opened without that check.
            if (SmartUtil.ProjectConfig.DataDeleteActionListId > 0)
            {
                if (await SmartUtil.IsGranted("authDataDeleteMenuMode", "authDataDeleteMenuPassword"))
                    await this.PerformMainActionList(SmartUtil.ProjectConfig.DataDeleteActionListId!.Value, "DataDelete", true);
            }
            else if (SmartUtil.ProjectConfig.UseCentralDataDeleteMenu)
            {
                StartActivity(typeof(CentralModulesDeleteData_Page1));
                LogUtil.WriteInfoToLog("Enter CentralModulesDeleteData_Page1");
            }
            else if (await SmartUtil.IsGranted("authDataDeleteMenuMode", "authDataDeleteMenuPassword"))
            {
                // Counts plugins that offer either kind of delete. If none match, First throws
                // InvalidOperationException.
                int dataDeleteCount = SmartUtil.ProjectConfig.PluginConfigs.Count(x => x.HasDataDeleteMenu || x.HasOrderDataDeleteMenu);
                var dataDeletePluginConfig = SmartUtil.ProjectConfig.PluginConfigs.First(x => x.HasDataDeleteMenu || x.HasOrderDataDeleteMenu);

                // Two plugins with data delete give a count of 2 and open the selection activity.
                // One plugin with both flags also opens it. One plugin with only order delete goes
                // straight to DeleteOrderDataForPlugin.
                if (dataDeleteCount > 1 || (dataDeletePluginConfig.HasDataDeleteMenu && dataDeletePluginConfig.HasOrderDataDeleteMenu))
                {
                    StartActivity(dataMenuDeleteActivity);
                    LogUtil.WriteInfoToLog("Enter DataMenuDeleteActivity");
                }
                else if (dataDeletePluginConfig.HasDataDeleteMenu)
                {
                    await SmartUtil.DeleteCapturedDataForPlugin(dataDeletePluginConfig);
                }
                else if (dataDeletePluginConfig.HasOrderDataDeleteMenu)
                {
                    await SmartUtil.DeleteOrderDataForPlugin(dataDeletePluginConfig);
                }
            }
        }

        public async Task DataImport_ButtonClick()
        {
            if (this is not SmartMenuActivity)
            {
                // The import goes ahead only if both background jobs report that they stopped.
                if (!await this.StopBackgroundImport()) return;
                if (!await this.StopBackgroundWsSending()) return;
            }

            // Without writable external storage, the user gets a toast, a warning is logged, and
            // nothing is imported.
            if (!SmartUtil.IsExternalStorageWritable())
            {
                Toast.MakeText(Application.Context, BaseMasterData.Shared.Util.SmartUtil.Translate("lang:infoNoStorageSpace", false), ToastLength.Long).Show();
                LogUtil.WriteWarningToLog(BaseMasterData.Shared.Util.SmartUtil.Translate("lang:infoNoStorageSpace", false));
                return;
            }

            SmartUtil.SetWorkingDirectoryInMasterdata();

            // The stored name is lowercased and ".bak" becomes ".db3". For example, "Stock.BAK"
            // becomes "stock.db3", and that file is looked up in the data directory.
            string? masterdataDatabaseName = SmartUtil.GetPrefValue("MasterdataDatabaseName", true);
            bool hasMasterdataDatabasePath = masterdataDatabaseName != null && await SmartUtil.DataDirectoryFile(masterdataDatabaseName.ToLower().Replace(".bak", ".db3")).Exists();
            // When the preference is missing or the .db3 file is absent, a full masterdata import
            // runs first.
            if (!hasMasterdataDatabasePath) await this.DataImportAll(NWorkingDirectory.Masterdata, BaseMasterData.Shared.Util.SmartUtil.Translate("lang:articleDatabaseImport", false));

            LogUtil.WriteDebugToLog("DataImport_Click :: DataImportAll(); passed");
            await this.DataImportGlobal();

            bool hasOwnTabellenstamm = await SmartUtil.DataDirectoryFile("tabellenstamm.txt").Exists();
            bool hasOwnSpaltenstamm = await SmartUtil.DataDirectoryFile("spaltenstamm.txt").Exists();
            bool hasOwnTabellenstammArt = await SmartUtil.DataDirectoryFile("tabellenstamm_art.txt").Exists();
            bool hasOwnSpaltenstammArt = await SmartUtil.DataDirectoryFile("spaltenstamm_art.txt").Exists();
            // If any one of the four table files is present locally, the masterdata tables are
            // deleted and the central import is run again from those files.
            bool hasOwnCentralTables = hasOwnTabellenstamm || hasOwnSpaltenstamm || hasOwnTabellenstammArt || hasOwnSpaltenstammArt;

            LogUtil.WriteDebugToLog($"DataImport_Click :: hasOwnTabellenstamm:" + hasOwnTabellenstamm);
            LogUtil.WriteDebugToLog($"DataImport_Click :: hasOwnSpaltenstamm:" + hasOwnSpaltenstamm);
            LogUtil.WriteDebugToLog($"DataImport_Click :: hasOwnCentralTables:" + hasOwnCentralTables);

            if (hasOwnCentralTables)
            {
                await SmartUtil.DeleteMasterdataStammtables();
                await this.DataImportCentral();
            }

            // After the optional steps, the global masterdata import always runs, whichever
            // branches were taken above.
            await this.DataImportAll(NWorkingDirectory.Masterdata, global: true);

            // The download and FTP stage runs only when a server type is configured. Otherwise the
            // import ends after the local steps.
            if (SmartUtil.ProjectConfig.ServerType != EServerType.None)
            {
                ProgressBarBindingAdapter adapter = new();

                ProgressDialog articleProgressDialog = new(this);
                articleProgressDialog.SetProgressStyle(ProgressDialogStyle.Horizontal);
                articleProgressDialog.SetMessage(BaseMasterData.Shared.Util.SmartUtil.Translate("lang:waitMessagMasterdataImport", false));
                articleProgressDialog.SetCancelable(false);
                articleProgressDialog.SetProgress(0);
                articleProgressDialog.SetTitle(BaseMasterData.Shared.Util.SmartUtil.Translate("lang:articleDatabaseDownload", false));
                articleProgressDialog.Show();

                // Adapter updates to progress, maximum and status are routed through
                // RunOnUiThread, so the dialog is changed only on the UI thread.
                adapter.ProgressChanged += (s, a) => RunOnUiThread(() => articleProgressDialog.Progress = a.Progress);
                adapter.MaxValueChanged += (s, a) => RunOnUiThread(() => articleProgressDialog.Max = a.Max);
                adapter.StatusChanged += (s, a) => RunOnUiThread(() => articleProgressDialog.SetMessage(a.Status));

                // The download comes before the FTP import, and both report through the same
                // adapter and dialog.
                await this.DownloadMasterData(adapter, true);

                // Only a successful FTP import stores LastDataImportTime and shows the success
                // dialog. The progress dialog is dismissed in both branches.
                if (await SmartUtilFtp.FtpImportMasterdata(this, true, adapter))
                {
                    SetPrefValue("LastDataImportTime", DateTime.Now);
                    articleProgressDialog.Dismiss();

                    await ShowInfoDialog(BaseMasterData.Shared.Util.SmartUtil.Translate("lang:infoImportSuccess", false), BaseMasterData.Shared.Util.SmartUtil.Translate("lang:infoImportSuccessCaption", false), EBeep.GoodBeep);
                }
                else
                    articleProgressDialog.Dismiss();
            }
        }

        async Task DataExport_ButtonClick()
        {
            // Export uses the same rule as import: outside SmartMenuActivity, a failed stop of
            // either background job aborts the export.
            if (this is not SmartMenuActivity)
            {
                if (!await this.StopBackgroundImport()) return;
                if (!await this.StopBackgroundWsSending()) return;
            }

            if (SmartUtil.ProjectConfig.ServerType != EServerType.None)
            {
                ProgressBarBindingAdapter adapter = new();

                ProgressDialog articleProgressDialog = new(this);
                articleProgressDialog.SetProgressStyle(ProgressDialogStyle.Horizontal);
                articleProgressDialog.SetMessage(BaseMasterData.Shared.Util.SmartUtil.Translate("lang:waitMessageDatabaseUpload", false));
                articleProgressDialog.SetCancelable(false);
                articleProgressDialog.SetProgress(0);
                articleProgressDialog.SetTitle(BaseMasterData.Shared.Util.SmartUtil.Translate("lang:titleMessageDatabaseUpload", false));
                articleProgressDialog.Show();

                adapter.ProgressChanged += (s, a) => RunOnUiThread(() => articleProgressDialog.Progress = a.Progress);
                adapter.MaxValueChanged += (s, a) => RunOnUiThread(() => articleProgressDialog.Max = a.Max);
                adapter.StatusChanged += (s, a) => RunOnUiThread(() => articleProgressDialog.SetMessage(a.Status));

                // The log file is sent before the database, and both share one progress dialog.
                await this.SendLogfileToServer(adapter);
                await this.SendDatabaseToServer(adapter);

                articleProgressDialog.Dismiss();
            }

            // The local export runs whether or not a server is configured, and after any upload.
            DataExportAll();
        }

        #endregion

        async Task StartActivityForMainMenuNode(SmartMainMenuNode mainMenuNode, SmartMainMenuActivity menuActivity)
        {
            try
            {
                ShowWaitingCursor();

                // A page is looked up only for a positive ScmPageId. If there is no id or no
                // match, the value is null and an empty scm is passed below.
                var scm = mainMenuNode.ScmPageId is not null and > 0 ? mainMenuNode.PluginConfig!.Scms.Find(x => x.PageId == mainMenuNode.ScmPageId) : null;
                // The activity type is resolved from its name only when a name is set; otherwise
                // null is passed.
                var handlType = !string.IsNullOrEmpty(mainMenuNode.ActivityTypeName) ? SmartHelper.GetType(mainMenuNode.ActivityTypeName) : null;
                var result = await ShowPlugin(mainMenuNode.PluginConfig!, scm ?? new(), handlType, false);

                HideWaitingCursor();

                // When the plugin was not shown, the current scm and plugin config are cleared and
                // the menu's background threads are restarted with false.
                if (!result)
                {
                    SmartUtil.CurrentScm = null;
                    SmartUtil.CurrentPluginConfig = null;
                    menuActivity.StartBackgroundThreads(false);
                }
            }
            catch (Exception ex)
            {
                // The waiting cursor is hidden here as well, so it does not stay up after a
                // failure.
                HideWaitingCursor();
                await this.ShowError(ex);
            }
        }

        /// <summary>
        /// Holds one control's activity, IO settings and control, so that its event handlers and
        /// group predicates can be attached as instance methods.
        /// </summary>
        sealed class ControlInputHandler
        {
            readonly SmartActivity activity;
            readonly SControlIO scIO;
            readonly SControl sc;

            public ControlInputHandler(SmartActivity activity, SControlIO scIO, SControl sc)
            {
                this.activity = activity;
                this.scIO = scIO;
                this.sc = sc;
            }

            public string FormatSelectionValue(SDataClass x)
            {
                // Fills the master table format's placeholders with values from the selected data
                // row.
                return BaseMasterData.Shared.Util.SmartUtil.ReplacePlaceholdersWithValues(scIO.SelectionValuesMasterTableFormat, x);
            }

            public bool IsInSameCheckBoxGroup(SControlIO x)
            {
                // Matches other checkbox controls whose CheckBoxGroup equals this control's. The
                // control is excluded by reference comparison against sc.
                return !ReferenceEquals(x, sc) && x.ControlType == BaseMasterData.Shared.Enums.ControlType.CheckBox && x.CheckBoxGroup == scIO.CheckBoxGroup;
            }

            public bool IsInSameSwitchGroup(SControlIO x)
            {
                // Switch groups are matched among checkbox controls, comparing SwitchGroup instead
                // of CheckBoxGroup.
                return !ReferenceEquals(x, sc) && x.ControlType == BaseMasterData.Shared.Enums.ControlType.CheckBox && x.SwitchGroup == scIO.SwitchGroup;
            }

            public bool IsInSameRadioButtonGroup(SControlIO x)
            {
                // Matches other radio buttons that share this control's RadioButtonGroup.
                return !ReferenceEquals(x, sc) && x.ControlType == BaseMasterData.Shared.Enums.ControlType.RadioButton && x.RadioButtonGroup == scIO.RadioButtonGroup;
            }

            public void Filter_Changed(object sender, EventArgs args)
            {
                activity.ExecuteFilter();
            }

            public async void Text_AfterTextChanged(object sender, AfterTextChangedEventArgs args)
            {
                // Aggregate labels are refreshed only while the activity's isScanComplete flag is
                // false.
                if (!activity.isScanComplete)
                    await BaseMasterData.Shared.Util.SmartUtil.RefreshAggregateLabels(sc);
            }

            public async void Text_EditorAction(object sender, TextView.EditorActionEventArgs e)
            {
                // Next or Done counts as confirmation only when the control does not allow
                // multiline line breaks. Other actions are left unhandled so the default IME
                // behavior applies.
                if ((e.ActionId == ImeAction.Next || e.ActionId == ImeAction.Done) && !scIO.AllowLineBreakIfMultiline)
                {
                    // A double Enter is swallowed: the event is still marked handled, but
                    // PerformESMode does not run.
                    if (!activity.DoubleEntered())
                        await activity.PerformESMode(scIO);

                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// Draws one indicator dot per store app page and keeps track of the previously selected
        /// page, so that its WebView can be reloaded when the selection changes.
        /// </summary>
        sealed class StoreAppPageIndicator
        {
            readonly SmartActivity activity;
            readonly ContactSeldanixInfo contactInfo;
            readonly LinearLayout dotsLayout;
            readonly ViewPager viewPager;
            int position;

            public StoreAppPageIndicator(SmartActivity activity, ContactSeldanixInfo contactInfo, LinearLayout dotsLayout, ViewPager viewPager, int position)
            {
                this.activity = activity;
                this.contactInfo = contactInfo;
                this.dotsLayout = dotsLayout;
                this.viewPager = viewPager;
                this.position = position;
            }

            public void UpdateDots(int pos)
            {
                // The layout is cleared and rebuilt on every call. For example, three app infos
                // with pos 1 give three 20 dip dots, where the middle one uses the main color and
                // the others are gray.
                IndicatorDot[] dots = new IndicatorDot[contactInfo.StoreApp.AppInfos.Count];
                dotsLayout.RemoveAllViews();

                for (int i = 0; i < dots.Length; i++)
                {
                    LinearLayout.LayoutParams layoutParams = new((int)activity.ConvertDip(20f), (int)activity.ConvertDip(20f)) { Gravity = GravityFlags.Center };
                    dots[i] = new IndicatorDot(activity, i == pos ? activity.Resources!.GetColor(Resource.Color.main) : Color.Gray) { LayoutParameters = layoutParams };
                    dotsLayout.AddView(dots[i]);
                }
            }

            public void ViewPager_PageSelected(object sender, ViewPager.PageSelectedEventArgs args)
            {
                // Reloads the WebView whose view id equals the previously stored position, then
                // stores the new position and redraws the dots.
                viewPager.FindViewById<WebView>(position)?.Reload();
                position = args.Position;
                UpdateDots(args.Position);
            }
        }
    }
}
