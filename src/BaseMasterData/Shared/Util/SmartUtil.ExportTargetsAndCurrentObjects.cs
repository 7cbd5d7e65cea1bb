/*
 * Exports captured records to files and either leaves them in storage or attaches them, with
 * related images and attachments, to a prepared e-mail, then optionally deletes the exported data.
 * Both export paths build a file name and an SQL filter per plugin config, call the
 * format-specific exporter chosen by EExportType and treat a null path as failure. Supporting
 * helpers copy files into a public export folder, decide whether deletion happens, and open the
 * mail composer on the main thread. The rest of the file resolves config objects by id, checks
 * access through an authentication dialog or a runtime permission, derives a language flag name,
 * and reads or replaces the paired current capture, item and order slots selected by an enum.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace BaseMasterData.Shared.Util
{

    /// <summary>Verschiedene statische Hilfsmethoden</summary>
    public static partial class SmartUtil
    {
        /// <summary>
        /// Export direkt auf SD Karte.
        /// </summary>
        ///<param name="entry"></param>
        /// <param name="exportType"></param>
        /// <param name="askUserBeforeSending"></param>
        /// <param name="questionSaveBooking"></param>
        /// <returns></returns>
        public static bool ExportToSD(CentralModulesSendDataEntry entry, EExportType exportType, bool askUserBeforeSending = false, string questionSaveBooking = null)
        {
            // The public export directory is passed to CleanUpExportFolder before any new file is
            // produced; it is the same directory that CopyFileToPublicExportFolder later writes
            // into.
            if (!string.IsNullOrEmpty(ExternalStoragePublicRootPath))
            {
                var exportDir = Path.Combine(Path.Combine(ExternalStoragePublicRootPath, "SELDANIX", CurrentSmartForm.GetPackageName()), "export");
                CleanUpExportFolder(exportDir);
            }

            string fileName;
            // A configured custom name goes through ReplacePlaceholdersWithValues; the default
            // name keeps the bracketed date/time pattern as literal text and hands it on
            // unexpanded to the exporter.
            if (!string.IsNullOrEmpty(entry.PluginConfig.CustomExportFileName))
            {
                fileName = ReplacePlaceholdersWithValues(entry.PluginConfig.CustomExportFileName);
            }
            else
            {
                // The fixed module-name prefix is cut off by its length alone, so ModuleName must
                // be at least that long or Remove throws ArgumentOutOfRangeException. For example,
                // prefix plus "inventory" gives "[yyyy-MM-dd_HH-mm-ss]_inventory".
                string pluginName = entry.PluginConfig.ModuleName.Remove(0, "de.seldanix.".Length);
                fileName = $"[yyyy-MM-dd_HH-mm-ss]_{pluginName}";
            }

            // A configured ExportWhere is used verbatim. Otherwise the filter selects processed
            // rows and, for a positive ModuleId, only that module: ModuleId 7 gives "processed = 1
            // AND moduleId = 7", while ModuleId 0 gives just "processed = 1".
            string exportWhere = entry.PluginConfig.ExportWhere;
            if (string.IsNullOrEmpty(exportWhere))
            {
                exportWhere = "processed = 1";
                if (entry.ModuleId > 0)
                    exportWhere += " AND moduleId = " + entry.ModuleId;
            }


            // Each exporter returns the written file path or null. The JSON exporter receives
            // ModuleId instead of the built filter, and an export type without a branch maps to
            // null.
            var filePath = exportType switch
            {
                EExportType.CSV => ExportAsCsv(entry.PluginConfig, askUserBeforeSending, questionSaveBooking, fileName, false,
                                                entry.PluginConfig.ItemTableType, exportWhere, entry.PluginConfig.ExportGroupBy,
                                                entry.PluginConfig.ExportColumnsItems, entry.PluginConfig.WriteExportColumnsHeadersItems,
                                                entry.PluginConfig.ExportColumnsHeadersItems, null),
                EExportType.JSON => ExportAsJson(entry.PluginConfig, entry.ModuleId, askUserBeforeSending, questionSaveBooking, fileName,
                                                entry.PluginConfig.ItemTableType, entry.PluginConfig.ExportColumnsItems, false, null),
                EExportType.XML => ExportAsXml(entry.PluginConfig, askUserBeforeSending, questionSaveBooking, fileName, entry.PluginConfig.ItemTableType,
                                                exportWhere, entry.PluginConfig.ExportColumnsItems, false, null),
                EExportType.XLSX => ExportAsExcel(entry.PluginConfig, askUserBeforeSending, questionSaveBooking, fileName, entry.PluginConfig.ItemTableType,
                                                exportWhere, entry.PluginConfig.ExportGroupBy,
                                                entry.PluginConfig.ExportColumnsItems, entry.PluginConfig.WriteExportColumnsHeadersItems,
                                                entry.PluginConfig.ExportColumnsHeadersItems, null),
                _ => null,
            };
            // A null path ends the method with false before any copy, deletion or success message.
            if (filePath == null)
                return false;

            // With UseSDCard the exporter's own path is reported. Otherwise the file is copied to
            // the public export folder and the copy's path is reported; that copy returns null
            // when no public root path is set.
            string fileNameOnly = UseSDCard ? filePath : CopyFileToPublicExportFolder(filePath);
            // Deletion is limited to the exported module when ModuleId is positive and happens
            // only for item or order-item tables. The two flags passed to DeleteAllCapturedData
            // differ between these two cases, and any other item table type is left untouched.
            if (ShouldDeleteDataAfterExport())
            {
                var secondWhere = entry.ModuleId > 0 ? $"moduleId = {entry.ModuleId}" : null;
                if (entry.PluginConfig.ItemTableType.IsSubclassOf(typeof(SDataClassItem)))
                    DeleteAllCapturedData(entry.PluginConfig, true, false, secondWhere);
                else if (entry.PluginConfig.ItemTableType.IsSubclassOf(typeof(SDataClassOrderItem)))
                    DeleteAllCapturedData(entry.PluginConfig, false, true, secondWhere);
            }
            // The success message inserts the reported path in double quotes; Wait blocks until
            // the dialog completes, so the method returns only after the user has seen it.
            CurrentSmartForm.ShowInfoDialog(string.Format(Translate("lang:infoDataExportedSuccess"), '"' + fileNameOnly + '"'), Translate("lang:infoDataExportedSuccessCaption"), EBeep.GoodBeep).Wait();

            return true;
        }
        /// <summary>
        /// Export per Mail.
        /// </summary>
        /// <param name="entries"></param>
        /// <param name="exportType"></param>
        /// <param name="askUserBeforeSending"></param>
        /// <param name="questionSaveBooking"></param>
        /// <returns></returns>
        public static bool ExportToEmail(List<CentralModulesSendDataEntry> entries, EExportType exportType, bool askUserBeforeSending = false, string questionSaveBooking = null, string customEmailSubject = null)
        {
            // Like the single-file export, the public export folder is cleaned once before any
            // entry is exported.
            if (!string.IsNullOrEmpty(ExternalStoragePublicRootPath))
            {
                var exportDir = Path.Combine(Path.Combine(ExternalStoragePublicRootPath, "SELDANIX", CurrentSmartForm.GetPackageName()), "export");
                CleanUpExportFolder(exportDir);
            }

            var exportPaths = new List<string>();
            // Every entry produces one file in the chosen format. A null path for any entry
            // returns false at once, so files already written for earlier entries are not mailed
            // and nothing is deleted.
            foreach (var entry in entries)
            {
                string fileName;
                if (!string.IsNullOrEmpty(entry.PluginConfig.CustomExportFileName))
                {
                    fileName = ReplacePlaceholdersWithValues(entry.PluginConfig.CustomExportFileName);
                }
                else
                {
                    string pluginName = entry.PluginConfig.ModuleName.Remove(0, "de.seldanix.".Length);
                    fileName = $"[yyyy-MM-dd_HH-mm-ss]_{pluginName}";
                }

                string exportWhere = entry.PluginConfig.ExportWhere;
                if (string.IsNullOrEmpty(exportWhere))
                {
                    exportWhere = "processed = 1";
                    if (entry.ModuleId > 0)
                        exportWhere += " AND moduleId = " + entry.ModuleId;
                }

                // Same format dispatch as the single-file export: JSON gets ModuleId instead of
                // the filter, and unknown types yield null.
                string filePath = exportType switch
                {
                    EExportType.CSV => ExportAsCsv(entry.PluginConfig, askUserBeforeSending, questionSaveBooking, fileName, false,
                                                    entry.PluginConfig.ItemTableType, exportWhere, entry.PluginConfig.ExportGroupBy,
                                                    entry.PluginConfig.ExportColumnsItems, entry.PluginConfig.WriteExportColumnsHeadersItems,
                                                    entry.PluginConfig.ExportColumnsHeadersItems, null),
                    EExportType.JSON => ExportAsJson(entry.PluginConfig, entry.ModuleId, askUserBeforeSending, questionSaveBooking, fileName,
                                                    entry.PluginConfig.ItemTableType, entry.PluginConfig.ExportColumnsItems, false, null),
                    EExportType.XML => ExportAsXml(entry.PluginConfig, askUserBeforeSending, questionSaveBooking, fileName, entry.PluginConfig.ItemTableType,
                                                    exportWhere, entry.PluginConfig.ExportColumnsItems, false, null),
                    EExportType.XLSX => ExportAsExcel(entry.PluginConfig, askUserBeforeSending, questionSaveBooking, fileName, entry.PluginConfig.ItemTableType,
                                                    exportWhere, entry.PluginConfig.ExportGroupBy,
                                                    entry.PluginConfig.ExportColumnsItems, entry.PluginConfig.WriteExportColumnsHeadersItems,
                                                    entry.PluginConfig.ExportColumnsHeadersItems, null),
                    _ => null,
                };
                if (filePath == null)
                    return false;

                exportPaths.Add(filePath);
            }

            // Copies are made only when a public root exists; otherwise the exporters' own paths
            // are attached as they are.
            if (!string.IsNullOrEmpty(ExternalStoragePublicRootPath))
            {
                for (int i = 0; i < exportPaths.Count; i++)
                {
                    exportPaths[i] = CopyFileToPublicExportFolder(exportPaths[i]);
                }
            }

            // For entries with an image table, the filter is rebuilt the same way so that only
            // images belonging to the exported item rows are attached.
            foreach (var entry in entries.Where(x => x.PluginConfig.ItemImageTable != EDataTable.None))
            {
                string exportWhere = entry.PluginConfig.ExportWhere;
                if (string.IsNullOrEmpty(exportWhere))
                {
                    exportWhere = "processed = 1";
                    if (entry.ModuleId > 0)
                        exportWhere += " AND moduleId = " + entry.ModuleId;
                }
                // Images are selected through a subquery on the item table with the same WHERE
                // clause, then cast to SDataClassImage; every row of that image table type must be
                // one.
                var images = DataAccess.GetAll(entry.PluginConfig.ItemImageTableType, $"itemId IN (SELECT id FROM {entry.PluginConfig.ItemTable} WHERE {exportWhere})").Cast<SDataClassImage>().ToList();
                foreach (var image in images)
                {
                    // When the public copy returns null, because there is no public root, the
                    // image's original path is attached instead.
                    exportPaths.Add(CopyFileToPublicExportFolder(image.ImagePath) ?? image.ImagePath);
                }
            }
            // Attachments are only looked up when the attachment table exists, which keeps the
            // query from running against a missing table.
            if (DataAccess.TableExists(typeof(CsAttachment)))
            {
                foreach (var entry in entries)
                {
                    string exportWhere = entry.PluginConfig.ExportWhere;
                    if (string.IsNullOrEmpty(exportWhere))
                    {
                        exportWhere = "processed = 1";
                        if (entry.ModuleId > 0)
                            exportWhere += " AND moduleId = " + entry.ModuleId;
                    }
                    // An attachment matches when its targetType equals the item table name,
                    // compared case-insensitively through COLLATE NOCASE, and its targetId is
                    // among the exported item ids.
                    var attachments = DataAccess.GetAll<CsAttachment>($"targetType = '{entry.PluginConfig.ItemTable}' COLLATE NOCASE AND targetId IN (SELECT id FROM {entry.PluginConfig.ItemTable} WHERE {exportWhere})");
                    foreach (var attachment in attachments)
                    {
                        exportPaths.Add(CopyFileToPublicExportFolder(attachment.FilePath) ?? attachment.FilePath);
                    }
                }
            }

            // The recipient comes from the "exportMailAddress" preference and defaults to an empty
            // string. The subject defaults to "Export " followed by today's short date in the
            // current culture.
            var mailAddress = CurrentSmartForm.GetPrefValue("exportMailAddress", "");
            var emailSubject = customEmailSubject ?? "Export " + DateTime.Now.ToShortDateString();
            // The composer is only scheduled on the main thread, so the code below runs without
            // waiting for the mail to be composed or sent.
            OpenEmailAppAndSend(new List<string> { mailAddress }, emailSubject, null, exportPaths);

            // When the newer delete-after-export preference entry exists,
            // ShouldDeleteDataAfterExport decides and may ask the user. Otherwise the page-scoped
            // "deleteAfterExport" value is read with a default of false, unlike
            // ShouldDeleteDataAfterExport's own fallback, which defaults to true.
            if (HasPreferenceEntry<SPreferenceEntryDeleteDataAfterExport>(false) ? ShouldDeleteDataAfterExport() : CurrentSmartForm.GetPrefValueForCurrentPage("deleteAfterExport", false))
            {
                foreach (var entry in entries)
                {
                    // Deletion uses the same per-entry module restriction and item/order-item
                    // distinction as the single-file export.
                    var secondWhere = entry.ModuleId > 0 ? $"moduleId = {entry.ModuleId}" : null;
                    if (entry.PluginConfig.ItemTableType.IsSubclassOf(typeof(SDataClassItem)))
                        DeleteAllCapturedData(entry.PluginConfig, true, false, secondWhere);
                    else if (entry.PluginConfig.ItemTableType.IsSubclassOf(typeof(SDataClassOrderItem)))
                        DeleteAllCapturedData(entry.PluginConfig, false, true, secondWhere);
                }
            }

            return true;
        }
        /// <summary>
        /// Öffnet die E-Mail-App mit einer vorbereiteten Nachricht.
        /// </summary>
        /// <param name="to">To.</param>
        /// <param name="subject">Subject.</param>
        /// <param name="body">Body.</param>
        /// <param name="filePaths">File paths.</param>
        public static void OpenEmailAppAndSend(List<string> to, string subject, string body = null, List<string> filePaths = null)
        {
            // The work is posted to the main thread and not awaited. A failure while composing is
            // written to the log only, and the caller never learns of it.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    EmailMessage message = new EmailMessage { Subject = subject, Body = body, To = to };
                    if (filePaths != null)
                    {
                        // An attachment list is created only when paths are given. Each path
                        // becomes one attachment, and all of them get the same content type.
                        message.Attachments = new List<EmailAttachment>();
                        foreach (var filePath in filePaths)
                        {
                            message.Attachments.Add(new EmailAttachment(filePath, "text/plain"));
                        }
                    }
                    await Email.ComposeAsync(message);
                }
                catch (Exception e)
                {
                    LogUtil.WriteErrorToLog(e);
                }
            });
        }
        /// <summary>
        /// Hilfsmethode zur Kopie der Exportdateien in den Public Folder (für Android > 10).
        /// </summary>
        /// <param name="filePath">Pfad der Quelldatei.</param>
        /// <returns></returns>
        public static string CopyFileToPublicExportFolder(string filePath)
        {
            // Without a public root path nothing is copied and null is returned; the e-mail export
            // then falls back to the original path.
            if (string.IsNullOrEmpty(ExternalStoragePublicRootPath))
                return null;
            // The target is the export subfolder below a fixed folder and the app's package name
            // under the public root. It is created on first use.
            var exportDir = Path.Combine(Path.Combine(ExternalStoragePublicRootPath, "SELDANIX", CurrentSmartForm.GetPackageName()), "export");
            if (!Directory.Exists(exportDir))
            {
                Directory.CreateDirectory(exportDir);
            }
            var fileName = Path.GetFileName(filePath);
            var newPath = Path.Combine(exportDir, fileName);
            // File.Copy is called without overwrite, so an existing file with the same name makes
            // it throw IOException. The export methods clean this directory first.
            File.Copy(filePath, newPath);
            return newPath;
        }

        /// <summary>Liefert den anzuzeigenden Seitentitel eines SControlManagers (abhänig von InternalPageTitle, PageTitle und PageSubTitle</summary>
        /// <param name="scm"></param>
        /// <returns>Anzuzeigender Seitentitel</returns>
        public static string GetDisplayPageTitle(SControlManager scm, bool useLogCulture = false)
        {
            // A null manager yields an empty title rather than an exception.
            if (scm == null)
                return "";
            // A non-empty InternalPageTitle is used alone, and PageTitle and PageSubTitle are
            // ignored.
            if (!string.IsNullOrEmpty(scm.InternalPageTitle))
                return Translate(scm.InternalPageTitle, useLogCulture);
            // The translated subtitle is appended after a space. For example, translated title
            // "Inventory" and subtitle "Store 2" give "Inventory Store 2". useLogCulture is passed
            // on unchanged to every Translate call.
            var pageTitle = Translate(scm.PageTitle, useLogCulture);
            if (!string.IsNullOrEmpty(scm.PageSubTitle))
                pageTitle = pageTitle + " " + Translate(scm.PageSubTitle, useLogCulture);
            return pageTitle;
        }

        /// <summary>
        /// Liefert, ob Daten nach dem Export gelöscht werden sollen.
        /// </summary>
        /// <returns></returns>
        public static bool ShouldDeleteDataAfterExport()
        {
            // Without the newer preference entry, the older boolean "deleteAfterExport" preference
            // decides, with a default of true.
            if (!HasPreferenceEntry<SPreferenceEntryDeleteDataAfterExport>(false))
            {
                return CurrentSmartForm.GetPrefValue("deleteAfterExport", true);
            }
            // The mode defaults to AutoDelete. Ask blocks on the question dialog's Result until
            // the user answers, and only a Yes deletes. Any other stored mode falls back to the
            // older boolean preference.
            var newMode = CurrentSmartForm.GetPrefValue("deleteDataAfterExportMode", EDeleteDataAfterExport.AutoDelete);
            return newMode switch
            {
                EDeleteDataAfterExport.AutoDelete => true,
                EDeleteDataAfterExport.NeverDelete => false,
                EDeleteDataAfterExport.Ask => CurrentSmartForm.ShowQuestionDialog("lang:questionExportSuccessNowDelete", "lang:questionExportSuccessNowDeleteCaption", EBeep.NeutralBeep).Result == EMessageBoxResult.Yes,
                _ => CurrentSmartForm.GetPrefValue("deleteAfterExport", true)
            };
        }

        /// <summary>
        /// Liefert einen SControl anhand von Config-ID, SCM-ID und SControl-ID.
        /// Falls Können beliebig auf null gesetzt oder nicht alle übergeben werden, wird die aktuelle verwendet.
        /// </summary>
        /// <param name="pluginId"></param>
        /// <param name="pageId"></param>
        /// <param name="scontrolId"></param>
        /// <returns></returns>
        public static SControl FindSControl(int? pluginId, int? pageId, int scontrolId)
        {
            // A null or non-positive pluginId fails the "> 0" test and selects
            // CurrentPluginConfig. An unknown positive id throws with a hint to check the config.
            var pluginConfig = pluginId > 0 ? ProjectConfig.PluginConfigs.Find(x => x.Id == pluginId) : CurrentPluginConfig;
            if (pluginConfig == null)
                throw new ZalraRixException("Plugin mit der Id " + pluginId + " konnte nicht gefunden werden. Bitte überprüfen Sie die Config.");
            // A null or non-positive pageId selects CurrentScm, even when a different plugin was
            // looked up by id.
            var pageConfig = pageId > 0 ? pluginConfig.Scms.Find(x => x.PageId == pageId) : CurrentScm;
            if (pageConfig == null)
                throw new ZalraRixException("Page mit der Id " + pageId + " konnte nicht gefunden werden. Bitte überprüfen Sie die Config.");
            // The SControl id is always required, and a missing control throws instead of
            // returning null.
            var sControl = pageConfig.SControls.Find(x => x.Id == scontrolId);
            if (sControl == null)
                throw new ZalraRixException("SControl mit der Id " + scontrolId + " konnte nicht gefunden werden. Bitte überprüfen Sie die Config.");
            return sControl;
        }
        /// <summary>
        /// Liefert einen SCM anhand von Config-ID und SCM-ID.
        /// Falls können beliebig auf null gesetzt oder nicht alle übergeben werden, wird die aktuelle verwendet.
        /// </summary>
        /// <param name="pluginId"></param>
        /// <param name="pageId"></param>
        /// <returns></returns>
        public static SControlManager FindScm(int? pluginId, int? pageId)
        {
            // Plugin resolution matches FindSControl, but the page lookup is not checked here: an
            // unknown pageId returns null instead of throwing.
            var pluginConfig = pluginId > 0 ? ProjectConfig.PluginConfigs.Find(x => x.Id == pluginId) : CurrentPluginConfig;
            if (pluginConfig == null)
                throw new ZalraRixException("Plugin mit der Id " + pluginId + " konnte nicht gefunden werden. Bitte überprüfen Sie die Config.");
            var pageConfig = pageId > 0 ? pluginConfig.Scms.Find(x => x.PageId == pageId) : CurrentScm;
            return pageConfig;
        }

        /// <summary>
        /// Liefert, ob die Authentifizierung entsprechend der Preferences gewährt wurde.
        /// </summary>
        /// <param name="authModeKey"></param>
        /// <param name="authPasswordKey"></param>
        /// <param name="isAdminAlwaysAllowed"></param>
        /// <param name="setToCurrentUser"></param>
        /// <param name="cancelable"></param>
        /// <param name="showSupportNumber"></param>
        /// <returns></returns>
        public static async Task<bool> IsGranted(string authModeKey, string authPasswordKey, bool isAdminAlwaysAllowed = true, bool setToCurrentUser = false, bool cancelable = true, bool showSupportNumber = false)
        {
            // Delegates to the full overload with the static password turned off and the default
            // caption and message keys.
            return await IsGranted(authModeKey, authPasswordKey, false, null, isAdminAlwaysAllowed, setToCurrentUser, cancelable, showSupportNumber);
        }
        /// <summary>
        /// Liefert, ob die Authentifizierung entsprechend der Preferences oder statisch gewährt wurde.
        /// </summary>
        /// <param name="authModeKey"></param>
        /// <param name="authPasswordKey"></param>
        /// <param name="useStaticPassword"></param>
        /// <param name="staticPassword"></param>
        /// <param name="isAdminAlwaysAllowed"></param>
        /// <param name="setToCurrentUser"></param>
        /// <param name="cancelable"></param>
        /// <param name="showSupportNumber"></param>
        /// <param name="authCaption"></param>
        /// <param name="authMessage"></param>
        /// <returns></returns>
        public static async Task<bool> IsGranted(string authModeKey, string authPasswordKey, bool useStaticPassword, string staticPassword, bool isAdminAlwaysAllowed, bool setToCurrentUser, bool cancelable, bool showSupportNumber, string authCaption = "lang:errorAuthenticationNeededCaption", string authMessage = "lang:errorAuthenticationNeeded")
        {
            // The login mode and the expected password come from one of three sources: a static
            // password, preferences under authModeKey, or an unconditional username/password
            // prompt.
            LoginMode authMode;
            string authPassword;
            if (useStaticPassword)
            {
                // A static password always forces a password prompt; the preference and
                // administrator shortcuts below are skipped.
                authMode = LoginMode.Password;
                authPassword = staticPassword;
            }
            else if (!string.IsNullOrEmpty(authModeKey))
            {
                // The stored mode name is read for the current plugin, module and page and parsed
                // with Enum.Parse, which throws on a name that is not a LoginMode member. A
                // missing preference parses as None.
                authMode = (LoginMode)Enum.Parse(typeof(LoginMode), CurrentSmartForm.GetPrefValue(authModeKey, LoginMode.None.ToString(), CurrentScm?.PluginConfig?.Id, CurrentScm?.ModuleId, CurrentScm?.PageId));
                // Username/password mode without a logged-in user is downgraded to None and
                // therefore granted without a prompt.
                if (authMode == LoginMode.UsernamePassword && CurrentUser == null)
                    authMode = LoginMode.None;
                // The expected password is read for the same plugin, module and page, with a fixed
                // default when the preference is absent.
                authPassword = CurrentSmartForm.GetPrefValue(authPasswordKey, "9000", CurrentScm?.PluginConfig?.Id, CurrentScm?.ModuleId, CurrentScm?.PageId);
                // None grants access at once. With isAdminAlwaysAllowed, a current user whose
                // RoleId equals that of the role whose roleText is "Administrator" is also granted
                // without a prompt.
                if (authMode == LoginMode.None || (authMode == LoginMode.UsernamePassword && isAdminAlwaysAllowed && CurrentUser != null && CurrentUser.RoleId == DataAccess.Get<CsUserRole>("roleText = 'Administrator'").Id))
                    return true;
            }
            else
            {
                // With no mode key, the user must enter valid credentials; no stored password is
                // involved.
                authMode = LoginMode.UsernamePassword;
                authPassword = null;
            }

            // NextDouble lies in [0, 1), so after truncation the support number is a six-digit
            // value from 100000 to 999999; it stays null unless showSupportNumber is set.
            int? supportNumber = showSupportNumber ? (int)(100000 + new Random().NextDouble() * 900000) : null;
            var resList = await CurrentSmartForm.ShowAuthenticationDialog(authMode, supportNumber, cancelable, authCaption, authMessage);
            // A null result from the dialog means it was cancelled and access is denied.
            if (resList == null)
                return false;
            string username = null;
            string password = null;
            // Password mode reads one value and username/password mode reads two. Any other mode
            // leaves the password null, which denies access below.
            switch (authMode)
            {
                case LoginMode.Password:
                    password = resList[0];
                    break;
                case LoginMode.UsernamePassword:
                    username = resList[0];
                    password = resList[1];
                    break;
            }
            if (password == null)
                return false;

            if (authMode == LoginMode.UsernamePassword)
            {
                if (username == null)
                    return false;
                // Credentials are checked by WsId and password. Only when setToCurrentUser is set
                // does the matching user replace CurrentUser.
                var foundUser = DataAccess.GetUserByWsIdAndPassword(username, password);
                if (foundUser == null)
                {
                    await CurrentSmartForm.ShowError(Translate("lang:errorUserOrPasswordIncorrect"));
                    return false;
                }
                if (setToCurrentUser)
                    CurrentUser = foundUser;
            }
            else
            {
                if (showSupportNumber)
                {
                    // The support number is multiplied as a decimal by 654321, and the last six
                    // digits of the product are the accepted code. For example, 123456 gives
                    // 80779853376, so "853376" is accepted.
                    var resNumber = (supportNumber * 654321m)?.ToString();
                    resNumber = resNumber?.Substring(resNumber.Length - 6);
                    // A matching support code grants access before the configured password is
                    // compared.
                    if (password.Equals(resNumber))
                        return true;
                }
                // The default password from the authentication preference entry is accepted only
                // when no password is configured and that entry has UseDefaultPassword set.
                var prefEntry = FindPreferenceEntry<SPreferenceEntryAuthentication>();
                if (string.IsNullOrEmpty(authPassword) && prefEntry != null && prefEntry.UseDefaultPassword && password == prefEntry.DefaultPassword)
                    return true;
                // string.Equals compares ordinally and case-sensitively, so the entry must match
                // the configured password exactly.
                if (!password.Equals(authPassword))
                {
                    await CurrentSmartForm.ShowError("lang:errorPasswordIncorrect");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Überprüft die Permission und fragt diese ab, falls noch nicht vergeben ist.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="errorNoPermission">Falls dieser Wert null oder leer ist, wird false zurückgegeben, falls keine Permission vorhanden ist (sonst wird dieser Fehler angezeigt bzw. als Exception geworfen).</param>
        /// <param name="showMessageBox">Falls dieser Wert auf true ist, wird ein MessageBox statt einer Exception angezeigt, falls keine Permission vorhanden ist.</param>
        /// <returns></returns>
        /// <exception cref="ZalraRixException"></exception>
        public static async Task<bool> CheckAndRequestPermission<T>(string errorNoPermission, bool showMessageBox = true) where T : Permissions.BasePermission, new()
        {
            // Both the status check and the request run on the main thread through
            // InvokeOnMainThreadAsync, and each result is awaited back here.
            PermissionStatus status = await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                var status = await Permissions.CheckStatusAsync<T>();
                return status;
            });

            // The user is asked only when the permission is not already granted.
            if (status != PermissionStatus.Granted)
            {
                status = await MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    var status = await Permissions.RequestAsync<T>();
                    return status;
                });
            }
            if (status == PermissionStatus.Granted)
                return true;

            // An empty error text makes a denial silent. Otherwise showMessageBox chooses between
            // an error dialog that is followed by false and a thrown exception carrying that text.
            if (string.IsNullOrEmpty(errorNoPermission))
                return false;
            if (showMessageBox)
                await CurrentSmartForm.ShowError(errorNoPermission);
            else
                throw new ZalraRixException(errorNoPermission);
            return false;
        }

        /// <summary>
        /// Liefert, ob die App anhand des Benutzerlanguage-Code sprachumgestellt werden soll oder nicht.
        /// </summary>
        /// <returns></returns>
        public static bool ChangeLanguageByCurrentUserLanguageCode()
        {
            // Both the project-level switch and a non-empty "userLanguage" preference are needed.
            return ProjectConfig.ChangeLanguageByCurrentUserLanguageCode && CurrentSmartForm.GetPrefValue("userLanguage", "") != "";
        }

        /// <summary>
        /// Liefert den Flag-Namen der aktuellen Sprache.
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentLanguageFlagName()
        {
            // The user language is read when that switch applies, otherwise the app language, with
            // "de-DE" as the default. The last two characters, lowercased, form the name: "en-GB"
            // gives "flag_gb". A stored code shorter than two characters makes Substring throw.
            var languageCode = CurrentSmartForm.GetPrefValue(ChangeLanguageByCurrentUserLanguageCode() ? "userLanguage" : "language", "de-DE");
            var lastTwoChars = languageCode.Substring(languageCode.Length - 2).ToLower();
            return $"flag_{lastTwoChars}";
        }

        /// <summary>
        /// Liefert die aktuelle Capture-Klasse anhand Enumereation.
        /// </summary>
        /// <param name="currentCaptureObject"></param>
        /// <returns></returns>
        public static SDataClassCapture GetCurrentCaptureObjectByEnum(ECurrentCaptureObject currentCaptureObject)
        {
            // Maps the selector to one of the two capture slots; any other value yields null.
            return currentCaptureObject switch
            {
                ECurrentCaptureObject.CurrentCapture => CurrentCapture,
                ECurrentCaptureObject.CurrentCapture2 => CurrentCapture2,
                _ => null
            };
        }
        /// <summary>
        /// Setzt die aktuelle Capture-Klasse anhand Enumereation.
        /// </summary>
        /// <param name="currentCaptureObject"></param>
        /// <param name="capture"></param>
        /// <param name="setOnlyIfIdMatches"></param>
        public static void SetCurrentCaptureObjectByEnum(ECurrentCaptureObject currentCaptureObject, SDataClassCapture capture, bool setOnlyIfIdMatches = false)
        {
            // With setOnlyIfIdMatches, the slot is replaced only by an object of the same runtime
            // type and Id, so the current record can be refreshed without switching to another.
            // The current slot and capture must then be non-null. Both cases apply the same test
            // in different forms, and other selector values change nothing.
            switch (currentCaptureObject)
            {
                case ECurrentCaptureObject.CurrentCapture:
                    if (setOnlyIfIdMatches && (CurrentCapture.GetType() != capture.GetType() || CurrentCapture.Id != capture.Id))
                        return;
                    CurrentCapture = capture;
                    break;
                case ECurrentCaptureObject.CurrentCapture2:
                    if (!setOnlyIfIdMatches || (CurrentCapture2.GetType() == capture.GetType() && CurrentCapture2.Id == capture.Id))
                        CurrentCapture2 = capture;
                    break;
            }
        }

        /// <summary>
        /// Liefert die aktuelle Order-Klasse anhand Enumereation.
        /// </summary>
        /// <param name="currentOrderObject"></param>
        /// <returns></returns>
        public static SDataClassOrder GetCurrentOrderObjectByEnum(ECurrentOrderObject currentOrderObject)
        {
            // Maps the selector to one of the two order slots; any other value yields null.
            return currentOrderObject switch
            {
                ECurrentOrderObject.CurrentOrder => CurrentOrder,
                ECurrentOrderObject.CurrentOrder2 => CurrentOrder2,
                _ => null
            };
        }
        
        /// <summary>
        /// Liefert die aktuelle Item-Klasse anhand Enumereation.
        /// </summary>
        /// <param name="currentItemObject"></param>
        /// <returns></returns>
        public static SDataClassItem GetCurrentItemObjectByEnum(ECurrentItemObject currentItemObject)
        {
            // Maps the selector to one of the two item slots; any other value yields null.
            return currentItemObject switch
            {
                ECurrentItemObject.CurrentItem => CurrentItem,
                ECurrentItemObject.CurrentItem2 => CurrentItem2,
                _ => null
            };
        }
        /// <summary>
        /// Setzt die aktuelle Item-Klasse anhand Enumereation.
        /// </summary>
        /// <param name="currentItemObject"></param>
        /// <param name="item"></param>
        /// <param name="setOnlyIfIdMatches"></param>
        public static void SetCurrentItemObjectByEnum(ECurrentItemObject currentItemObject, SDataClassItem item, bool setOnlyIfIdMatches = false)
        {
            // Same replace-only-if-same-type-and-Id rule as the capture setter, applied to the two
            // item slots.
            switch (currentItemObject)
            {
                case ECurrentItemObject.CurrentItem:
                    if (setOnlyIfIdMatches && (CurrentItem.GetType() != item.GetType() || CurrentItem.Id != item.Id))
                        return;
                    CurrentItem = item;
                    break;
                case ECurrentItemObject.CurrentItem2:
                    if (!setOnlyIfIdMatches || (CurrentItem2.GetType() == item.GetType() && CurrentItem2.Id == item.Id))
                        CurrentItem2 = item;
                    break;
            }
        }

        /// <summary>
        /// Setzt die aktuelle Order-Klasse anhand Enumereation.
        /// </summary>
        /// <param name="currentOrderObject"></param>
        /// <param name="order"></param>
        /// <param name="setOnlyIfIdMatches"></param>
        public static void SetCurrentOrderObjectByEnum(ECurrentOrderObject currentOrderObject, SDataClassOrder order, bool setOnlyIfIdMatches = false)
        {
            // Same replace-only-if-same-type-and-Id rule as the capture setter, applied to the two
            // order slots.
            switch (currentOrderObject)
            {
                case ECurrentOrderObject.CurrentOrder:
                    if (setOnlyIfIdMatches && (CurrentOrder.GetType() != order.GetType() || CurrentOrder.Id != order.Id))
                        return;
                    CurrentOrder = order;
                    break;
                case ECurrentOrderObject.CurrentOrder2:
                    if (!setOnlyIfIdMatches || (CurrentOrder2.GetType() == order.GetType() && CurrentOrder2.Id == order.Id))
                        CurrentOrder2 = order;
                    break;
            }
        }
        /// <summary>
        /// Liefert die aktuelle OrderItem-Klasse anhand Enumereation.
        /// </summary>
        /// <param name="currentOrderItemObject"></param>
        /// <returns></returns>
        public static SDataClassOrderItem GetCurrentOrderItemObjectByEnum(ECurrentOrderItemObject currentOrderItemObject)
        {
            // Maps the selector to one of the two order-item slots; any other value yields null.
            return currentOrderItemObject switch
            {
                ECurrentOrderItemObject.CurrentOrderItem => CurrentOrderItem,
                ECurrentOrderItemObject.CurrentOrderItem2 => CurrentOrderItem2,
                _ => null
            };
        }
    }

}
