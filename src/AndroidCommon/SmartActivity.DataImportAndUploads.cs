using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using AndroidCommon.Activities;
using AndroidCommon.CustomControls;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Enums.ActionEnums;
using BaseMasterData.Shared.Util;
using FluentFTP;
using Renci.SshNet;
using SQLite;

namespace AndroidCommon
{
    public partial class SmartActivity
    {
        #region Data menu

        SmartMainMenuItem importDataMenuNode;
        SmartMainMenuItem exportDataMenuNode;
        SmartMainMenuItem deleteDataMenuNode;

        /// <summary>
        /// Activity the data delete entry opens when more than one deletion is offered.
        /// </summary>
        private Type dataMenuDeleteActivity = typeof(SmartDataMenuDeleteActivity);

        /// <summary>
        /// Stops the menu's background import from a screen that is no menu (the menu screens
        /// have their own version with a wait dialog). A job that does not end within 15 seconds
        /// is dropped.
        /// </summary>
        public async Task<bool> StopBackgroundImport()
        {
            var job = SmartMenuActivity.BackgroundImport;
            if (job == null || job.HasBeenStopped && job.ThreadRunState == ThreadState.Running)
                return true;

            if (job.ThreadRunState == ThreadState.Running)
            {
                job.Stop(true);
                if (await WaitForBackgroundJobEnd(() => job.HasBeenStopped || job.ThreadRunState != ThreadState.Running))
                    return true;
                LogUtil.WriteInfoToLog("BackgroundImport killed!");
            }

            SmartMenuActivity.BackgroundImport = null;
            return true;
        }

        /// <summary>
        /// Stops the menu's background sending, as StopBackgroundImport does the import.
        /// </summary>
        public async Task<bool> StopBackgroundWsSending()
        {
            var job = SmartMenuActivity.BackgroundWsSending;
            if (job == null || job.HasBeenStopped && job.ThreadRunState == ThreadState.Running)
                return true;

            if (job.ThreadRunState == ThreadState.Running)
            {
                job.Stop(true);
                if (await WaitForBackgroundJobEnd(() => job.HasBeenStopped || job.ThreadRunState != ThreadState.Running))
                    return true;
                LogUtil.WriteInfoToLog("BackgroundWsSending killed!");
            }

            SmartMenuActivity.BackgroundWsSending = null;
            return true;
        }

        static async Task<bool> WaitForBackgroundJobEnd(Func<bool> hasEnded)
        {
            for (var tries = 0; tries < 15; tries++)
            {
                await Task.Delay(1000);
                if (hasEnded())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Imports the master data files lying in the working directory by the project's import
        /// type (SmartUtilFtp.FtpImportMasterdata, which downloads first in FTP mode) under a
        /// progress dialog with the given title; nothing happens when the folder is empty. With
        /// global the project's data import action list runs afterwards.
        /// </summary>
        async Task DataImportAll(NWorkingDirectory workingDirectory, string title = null, bool global = false)
        {
            if (workingDirectory == NWorkingDirectory.Masterdata)
                SmartUtil.SetWorkingDirectoryInMasterdata();

            if (Directory.GetFiles(SmartUtil.WorkingDirectory).Length > 0)
            {
                var adapter = new ProgressBarBindingAdapter();
                var progressDialog = new ProgressDialog(this);
                progressDialog.SetProgressStyle(ProgressDialogStyle.Horizontal);
                progressDialog.SetTitle(title ?? Translate("lang:titleLoadingArticleMaster"));
                progressDialog.SetCancelable(false);
                progressDialog.Show();
                adapter.ProgressChanged += (s, a) => RunOnUiThread(() => progressDialog.Progress = a.Progress);
                adapter.MaxValueChanged += (s, a) => RunOnUiThread(() => progressDialog.Max = a.Max);
                adapter.StatusChanged += (s, a) => RunOnUiThread(() => progressDialog.SetMessage(a.Status));

                await SmartUtilFtp.FtpImportMasterdata(this, false, adapter);
                progressDialog.Dismiss();
            }

            if (global && SmartUtil.ProjectConfig.DataImportActionListId > 0)
                await PerformMainActionList(SmartUtil.ProjectConfig.DataImportActionListId.Value, "DataImport", true);
        }

        /// <summary>
        /// The import files that come with the app (assets "import/") are put into the master
        /// data import folder; existing files are kept.
        /// </summary>
        Task DataImportGlobal()
        {
            return Task.Run(SmartUtil.CreateImportFileFromAssets);
        }

        /// <summary>
        /// Imports each central table file of the working directory ("tabellenstamm.txt", ...)
        /// into the masterdata table of its name: the first line names the columns, the project's
        /// import CSV separator splits the fields, values are stored as text.
        /// </summary>
        Task DataImportCentral()
        {
            return Task.Run(() =>
            {
                var separator = Convert.ToChar(Regex.Unescape(SmartUtil.ProjectConfig.ImportCsvSeparator));
                using (var connection = new SQLiteConnection(DataAccess.MasterdataDbFilePath))
                {
                    foreach (var table in SmartUtil.MasterdataStammtables)
                    {
                        var filePath = Path.Combine(SmartUtil.WorkingDirectory, table + ".txt");
                        var lines = File.Exists(filePath) ? File.ReadAllLines(filePath).Where(x => x.Length > 0).ToList() : null;
                        if (lines == null || lines.Count == 0)
                            continue;

                        var columns = lines[0].Split(separator).Select(x => "\"" + x.Trim().Replace("\"", "") + "\"").ToList();
                        connection.Execute($"CREATE TABLE IF NOT EXISTS \"{table}\" ({string.Join(", ", columns.Select(x => x + " TEXT"))})");
                        var insert = $"INSERT INTO \"{table}\" ({string.Join(", ", columns)}) VALUES ({string.Join(", ", columns.Select(x => "?"))})";
                        connection.RunInTransaction(() =>
                        {
                            foreach (var line in lines.Skip(1))
                                connection.Execute(insert, line.Split(separator).Concat(Enumerable.Repeat("", columns.Count)).Take(columns.Count).Cast<object>().ToArray());
                        });
                    }
                }
            });
        }

        /// <summary>
        /// Downloads the master data file from the FTP server into the import folder.
        /// </summary>
        async Task DownloadMasterData(ProgressBarBindingAdapter adapter, bool askBeforeImport)
        {
            try
            {
                await SmartUtilFtp.FtpDownloadMasterdata(this, askBeforeImport, adapter);
            }
            catch (Exception ex)
            {
                await ShowError(ex);
            }
        }

        /// <summary>
        /// Uploads the newest log file to the FTP server's export path.
        /// </summary>
        async Task SendLogfileToServer(ProgressBarBindingAdapter adapter)
        {
            var logFile = new DirectoryInfo(SmartUtil.CoreLogFilesDir).GetFiles().OrderByDescending(x => x.LastWriteTime).FirstOrDefault();
            if (logFile != null)
                await SendFileToServer(logFile.FullName, adapter);
        }

        /// <summary>
        /// Uploads the data capture database; it is closed meanwhile so that its file is complete.
        /// </summary>
        async Task SendDatabaseToServer(ProgressBarBindingAdapter adapter)
        {
            DataAccess.Close(EDatabase.DataCapture);
            try
            {
                await SendFileToServer(DataAccess.DataCaptureDbFilePath, adapter);
            }
            finally
            {
                DataAccess.Open(EDatabase.DataCapture);
            }
        }

        /// <summary>
        /// Uploads a file to the FTP settings' server and export path (port 22: SFTP), reporting
        /// the progress in kilobytes.
        /// </summary>
        async Task SendFileToServer(string filePath, ProgressBarBindingAdapter adapter)
        {
            string host = GetPrefValue("ftpIpAddress", "");
            if (host.ToLower().StartsWith("ftp://"))
                host = host.Remove(0, 6);
            int.TryParse(GetPrefValue("ftpPort", "21"), out int port);
            string userName = GetPrefValue("ftpUserName", "anonymous");
            string password = GetPrefValue("ftpPassword", "anonymous");
            string serverFilePath = GetPrefValue("ftpServerExportPath", "/") + Path.GetFileName(filePath);
            bool passive = GetPrefValue("ftpConnectionType", "Passive").Equals("Passive");
            adapter.InvokeStatusChangedEvent(Path.GetFileName(filePath));

            try
            {
                await Task.Run(() =>
                {
                    using (var file = File.OpenRead(filePath))
                    {
                        adapter.InvokeMaxValueChangedEvent((int)(file.Length / 1024));
                        if (port == 22)
                        {
                            using (var client = new SftpClient(host, port, userName, password))
                            {
                                client.Connect();
                                client.UploadFile(file, serverFilePath, true, x => adapter.InvokeProgressChangedEvent((int)(x / 1024)));
                            }
                        }
                        else
                        {
                            using (var client = new FtpClient(host, port, userName, password))
                            {
                                client.DataConnectionType = passive ? FtpDataConnectionType.AutoPassive : FtpDataConnectionType.AutoActive;
                                client.Connect();
                                client.Upload(file, serverFilePath, FtpRemoteExists.Overwrite, true, x => adapter.InvokeProgressChangedEvent((int)(x.TransferredBytes / 1024)));
                            }
                        }
                    }
                });
                LogUtil.WriteInfoToLog($"Sent '{filePath}' to '{serverFilePath}'");
            }
            catch (Exception ex)
            {
                await ShowError(ex);
            }
        }

        /// <summary>
        /// Exports the processed captures of every plugin that has some to local storage, in the
        /// project's export type.
        /// </summary>
        void DataExportAll()
        {
            foreach (var pluginConfig in SmartUtil.ProjectConfig.PluginConfigs.Where(x => x.ItemTableType != null && DataAccess.TableExists(x.ItemTableType) && DataAccess.Exists(x.ItemTableType, "processed = 1")))
            {
                SmartUtil.ExportToSD(new CentralModulesSendDataEntry { PluginConfig = pluginConfig }, SmartUtil.ProjectConfig.ExportType);
            }
        }

        #endregion
    }
}
