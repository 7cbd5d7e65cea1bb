/*
 * Deletes positions, orders and captures from the local database after asking the user, fills
 * computed custom and aggregate columns in list rows, and runs app updates: it checks a backend
 * profile's versions list against the installed version, downloads the package, unpacks the APK
 * and hands it to installation. All methods work on shared static state of the partial class, so
 * the relevant CurrentSmartForm, CurrentPluginConfig, CurrentScm, CurrentCapture or CurrentOrder
 * must be set before a call. SelectBackendSystemProfile resets the databases and then calls
 * UpdateApp, which downloads through DownloadFile and unpacks through ExtractTarContents. The
 * helpers at the end toggle controls again and recompute aggregate labels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using Newtonsoft.Json.Linq;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtil
    {
        #region Methods
        /// <summary>
        /// Returns false only when the user answers No to the first dialog. Otherwise the position
        /// is either marked deleted or removed, and the method returns true.
        /// </summary>
        public static async Task<bool> DeletePosition(string questionReallyDelete, SDataClass position)
        {
            if (await CurrentSmartForm.ShowImportantQuestionDialog(questionReallyDelete, "lang:question") == EMessageBoxResult.No)
                return false;

            // Products skip both the soft-delete preference and the picture cleanup, so they are
            // always removed physically.
            if (!(position is BaseCsProduct))
            {
                // When the page preference is on, the row is only soft-deleted. Its Deleted column
                // is set and IsSended is reset so it is sent again. The early return skips the
                // physical delete and leaves its pictures on disk.
                var markPositionAsDeleted = CurrentSmartForm.GetPrefValueForCurrentPage("markPositionAsDeleted", false);
                if (markPositionAsDeleted)
                {
                    position.SetMapped(EMappingColumns.Deleted, true);
                    position.IsSended = false;
                    DataAccess.Update(position);
                    // A capture that was already sent is flagged unsent again so it goes out
                    // together with the changed position.
                    if(CurrentCapture != null && CurrentCapture.IsSended == true)
                        { CurrentCapture.IsSended = false; DataAccess.Update(CurrentCapture); }
                    return true;
                }
                
                // Image files are removed from disk before their image rows. Any failure is only
                // logged, so the position itself is still deleted afterwards.
                if(position is SDataClassItem item && item.HasPictures)
                {
                    try
                    {
                        var itemImages = DataAccess.GetAll(CurrentPluginConfig.ItemImageTableType, "itemId = " + position.Id);
                        // The query runs lazily inside the foreach, and the Exists filter skips
                        // paths that are already gone, so File.Delete is called only for files
                        // present at that moment.
                        var pictures = itemImages
                            .Cast<SDataClassImage>()
                            .Select(x => x.ImagePath)
                            .Where(System.IO.File.Exists);
                        
                        foreach (var file in pictures)
                        { System.IO.File.Delete(file); }

                        DataAccess.DeleteAll(CurrentPluginConfig.ItemImageTableType, "itemId = " + position.Id);
                    }
                    catch (Exception ex)
                    { LogUtil.WriteErrorToLog(ex); }
                }
            }
            DataAccess.Delete(position);
            return true;
        }

        /// <summary>
        /// Requires CurrentOrder. When captures reference the order, a stronger warning is shown,
        /// and on confirmation the items and captures with that orderId are deleted as well.
        /// Otherwise a plain question is asked. In both cases the order items and the order are
        /// removed afterwards. Returns false if the user declines.
        /// </summary>
        public static async Task<bool> DeleteCurrentOrderWithOrderItems()
        {
            if (DataAccess.Exists(CurrentPluginConfig.CaptureTableType, "orderId = " + CurrentOrder.Id))
            {
                if (await CurrentSmartForm.ShowWarningQuestionDialog("lang:questionReallyDeleteOrderAlthoughCaptureExists", "lang:warning", EBeep.BadBeep) == EMessageBoxResult.No)
                    return false;
                DataAccess.DeleteAll(CurrentPluginConfig.ItemTableType, "orderId = " + CurrentOrder.Id);
                DataAccess.DeleteAll(CurrentPluginConfig.CaptureTableType, "orderId = " + CurrentOrder.Id);
            }
            else
            {
                if (await CurrentSmartForm.ShowImportantQuestionDialog("lang:questionReallyDeleteOrder", "lang:question") == EMessageBoxResult.No)
                    return false;
            }
            DataAccess.DeleteAll(CurrentPluginConfig.OrderItemTableType, "orderId = " + CurrentOrder.Id);
            DataAccess.Delete(CurrentOrder);
            return true;
        }

        /// <summary>
        /// Requires CurrentCapture. After deleting the capture and its items, the order it was
        /// linked to is reset, but only when both order table types are configured.
        /// </summary>
        public static async Task<bool> DeleteCurrentCaptureWithItems(bool askBeforeDeleting)
        {
            if (askBeforeDeleting && await CurrentSmartForm.ShowImportantQuestionDialog("lang:questionReallyDeleteCapture", "lang:question") == EMessageBoxResult.No)
                return false;
            DataAccess.DeleteAll(CurrentPluginConfig.ItemTableType, "captureId = " + CurrentCapture.Id);
            DataAccess.Delete(CurrentCapture);
            if (CurrentPluginConfig.OrderTableType == null || CurrentPluginConfig.OrderItemTableType == null)
                return true;
            // The CurrentCapture object is still read after its row was deleted; its OrderId
            // locates the order to reset.
            var order = DataAccess.Get(CurrentPluginConfig.OrderTableType, "id = " + CurrentCapture.OrderId);
            if (order != null)
            {
                // Order items whose target quantity column is 0 are removed, and the rest get
                // their counted quantity and flags zeroed. For example, with targets 5 and 0, the
                // 0 row is deleted and the 5 row keeps its target with quantity 0. The order's own
                // flags are cleared as well.
                DataAccess.DeleteAll(CurrentPluginConfig.OrderItemTableType, "orderId = " + order.Id + " AND " + GetMappingTable(CurrentPluginConfig.OrderItemTable).TargetQuantity + " = 0");
                DataAccess.SendSqlWithoutResult(CurrentPluginConfig.OrderItemTableType, "UPDATE " + CurrentPluginConfig.OrderItemTable + " SET quantity = 0, inProgress = 0, processed = 0 WHERE orderId = " + order.Id);
                DataAccess.SendSqlWithoutResult(CurrentPluginConfig.OrderTableType, "UPDATE " + CurrentPluginConfig.OrderTable + " SET inProgress = 0, processed = 0 WHERE id = " + order.Id);
            }
            return true;
        }

        /// <summary>
        /// Works on the selected grid row, not on CurrentCapture. The selected position is used
        /// directly as an index into CurrentScm.ListItems, and -1 means nothing is selected. After
        /// deleting, it beeps and refills the page data.
        /// </summary>
        public static async void DeleteSelectedCaptureWithItems_Jalvitix()
        {
            var selectedDataGridPosition = CurrentSmartForm.GetSelectedDataGridPosition();
            if (selectedDataGridPosition == -1)
            {
                await CurrentSmartForm.ShowError("Keine Aufträge erfasst!");
                return;
            }

            if (await CurrentSmartForm.ShowImportantQuestionDialog("Auftrag wirklich löschen?", "lang:question") == EMessageBoxResult.No)
                return;
            // Items are matched by captureId, using the selected row's Id.
            DataAccess.DeleteAll(CurrentPluginConfig.ItemTableType, "captureId = " + CurrentScm.ListItems[selectedDataGridPosition].Id);
            DataAccess.Delete(CurrentScm.ListItems[selectedDataGridPosition]);
            CurrentSmartForm.PlayBeep(EBeep.GoodBeep, false);
            var fillParams = new FillDataParams(true, false, true, true);
            CurrentSmartForm.FillData(fillParams);
        }

        /// <summary>
        /// With a grid whose list is loaded, the in-memory count decides. If the grid exists but
        /// ListItems is null, the check falls through to the database query for unprocessed items.
        /// A missing config or CurrentScm counts as empty.
        /// </summary>
        public static bool IsItemListEmpty()
        {

            if (CurrentScm?.DataGridSControl != null)
                if (CurrentScm?.ListItems != null)
                    return CurrentScm.ListItems.Count == 0;
            if (CurrentPluginConfig == null || CurrentScm == null)
                return true;
            var type = CurrentPluginConfig.ItemTableType;
            var where = "processed = 0";
            // A ModuleId of 0 or less means no module filter. For example, ModuleId 3 gives
            // "processed = 0 AND moduleId = 3".
            if (CurrentScm.ModuleId > 0)
                where += " AND moduleId = " + CurrentScm.ModuleId;
            return !DataAccess.Exists(type, where);
        }

        /// <summary>
        /// Tells whether the most recently acquired item is soft-deleted. With a grid, the loaded
        /// list is used; without one, the database is queried with GetWhereParams, newest
        /// AcquisitionTime first, and CsAttachment pages are excluded. CurrentScm must not be null.
        /// Any other page type returns false.
        /// </summary>
        public static bool IsLastArticleDeleted()
        {
            var listItems = CurrentScm.ListItems;

            if (CurrentScm.DataGridSControl != null && listItems != null && CurrentScm.PageTableType.IsSubclassOf(typeof(SDataClassItem)))
            {
                if (listItems.Count <= 0)
                    return false;
                // In a descending order, rows with a null AcquisitionTime sort last, because null
                // compares lower than any value. Among equal times, the first one in list order
                // wins.
                var lastArticle = (SDataClassItem)(listItems.Cast<SDataClassItem>().OrderByDescending(x => x.GetMapped<DateTime?>(EMappingColumns.AcquisitionTime))).First();
                // A null Deleted value counts as not deleted.
                return lastArticle.GetMapped<bool?>(EMappingColumns.Deleted) == true;
            }

            if (CurrentScm.DataGridSControl == null && CurrentScm.PageTableType != null && CurrentScm.PageTableType.IsSubclassOf(typeof(SDataClassItem)) && CurrentScm.PageTableType != typeof(CsAttachment))
            {
                var item = DataAccess.Get(CurrentScm.PageTableType, GetWhereParams(), "AcquisitionTime DESC");
                if (item == null)
                    return false;
                return item.GetMapped<bool?>(EMappingColumns.Deleted) == true;
            }
            return false;
        }

        /// <summary>
        /// For each custom column, fills the placeholders in CustomReplacingString from each row.
        /// bool and bool? properties receive the evaluated condition; all other properties receive
        /// the replaced text. A column without a name throws, possibly after earlier columns were
        /// already written.
        /// </summary>
        public static void UpdateCustomColumnsInListItems(List<SDataClass> listItems, SDataGrid dg)
        {
            foreach (var column in dg.AdditionalDatagridColumns.OfType<AdditionalCustomColumn>())
            {
                if (string.IsNullOrEmpty(column.ColumnName)) throw new ZalraRixException("Keine ColumnName hinterlegt!");
                foreach (var sDataClass in listItems)
                {
                    // The row itself is passed as the placeholder source, so placeholders resolve
                    // to that row's own values.
                    var replaceStr = ReplacePlaceholdersWithValues(column.CustomReplacingString, EDataTable.None, null, null, sDataClass, false, true);
                    if (sDataClass.GetPropertyType(column.ColumnName) == typeof(bool) || sDataClass.GetPropertyType(column.ColumnName) == typeof(bool?))
                        sDataClass.Set(column.ColumnName, EvaluateConditionString(replaceStr));
                    else
                        sDataClass.Set(column.ColumnName, replaceStr);
                }
            }
        }
        
        /// <summary>
        /// Applies only when the first row is an item row. For visible columns whose name starts
        /// with AggregateQuantity, one database aggregate is computed per distinct combination of
        /// condition-column values and stored as a double in every row sharing that combination.
        /// </summary>
        public static void UpdateAggregateColumnsInListItems(List<SDataClass> listItems, List<AdditionalAggregateColumn> additionalAggregateColumns)
        {
            if(listItems.Count == 0 || !(listItems[0] is SDataClassItem))
                return;
            var itemsList = listItems.OfType<SDataClassItem>().ToList();
            foreach (var aggColumn in additionalAggregateColumns.Where(x => x.IsVisible && x.ColumnName.StartsWith("AggregateQuantity")))
            {
                if (string.IsNullOrEmpty(aggColumn.ColumnName)) throw new ZalraRixException("Keine ColumnName hinterlegt!");
                foreach (var item in itemsList)
                {
                    // Rows that already hold a value are skipped. This reuses results written by
                    // earlier rows and keeps values from earlier calls.
                    if (item.Get(aggColumn.ColumnName) != null)
                        continue;
                    // Builds the filter from this row's values. For example, articleNo "A'1" and
                    // storageId 4 give "articleNo = 'A''1' AND storageId = 4". A null value gives
                    // "col IS NULL", and dates use the connection's DateTimeStringFormat with the
                    // invariant culture.
                    var where = "";
                    for (int i = 0; i < aggColumn.AggregateConditionColumns.Count; i++)
                    {
                        var col = aggColumn.AggregateConditionColumns[i];
                        var colType = item.GetPropertyType(col);
                        var val = item.Get(col);
                        if (i != 0)
                            where += " AND ";
                        where += col;
                        if (val == null)
                            where += " IS NULL";
                        else if (colType == typeof(string))
                            where += " = '" + val.ToString().Replace("'", "''") + "'";
                        else if (val is DateTime dateVal)
                            where += " = '" + dateVal.ToString(DataAccess.GetConnectionByTableType(item.GetType()).DateTimeStringFormat, CultureInfo.InvariantCulture) + "'";
                        else
                            where += " = " + Convert.ToString(val, CultureInfo.InvariantCulture);
                    }

                    var mappingTable = new MappingTable(item.GetType());
                    // Unless deleted rows are included, soft-deleted rows are excluded. With
                    // conditions this gives, for example, "(deleted IS NULL OR deleted = 0) AND
                    // (storageId = 4)". Without conditions it gives only "deleted = 0", which
                    // treats NULL rows differently.
                    if (!aggColumn.AggregateIncludeDeleted)
                        where = !string.IsNullOrEmpty(where)
                            ? "(" + mappingTable.Deleted + " IS NULL OR " +mappingTable.Deleted+" = 0) AND (" + where + ")"
                            : mappingTable.Deleted + " = 0";

                    var aggRow = new AggregateRow {SumColumn = aggColumn.AggregateSumColumn, SqlCommand = aggColumn.AggregateSqlCommand, Where = where, Scm = CurrentScm, OtherTable = mappingTable.TableName};
                    var value = aggRow.GetValueFromDatabase();
                    // The aggregate arrives boxed as int or double. An int is converted; any other
                    // boxed type makes the cast throw InvalidCastException.
                    double unitValue = value is int ? Convert.ToDouble(value) : (double)value;
                    item.Set(aggColumn.ColumnName, unitValue);

                    // Copies the value to every still-empty row whose condition values are equal
                    // by object.Equals, so three rows with storageId 4 cause only one query.
                    foreach (var otherStringItem in itemsList.Where(x => x.Get(aggColumn.ColumnName) == null && aggColumn.AggregateConditionColumns.All((string y) => Equals(item.Get(y), x.Get(y)))))
                    {
                        otherStringItem.Set(aggColumn.ColumnName, unitValue);
                    }
                }
            }
        }

        /// <summary>
        /// Switches to the backend profile named by the suffix. It reads that profile's versions
        /// list and checks whether the installed version appears in it. If it does not, it offers
        /// to update the current app and returns false. If it does, then after an optional
        /// confirmation it resets the databases, runs the update against the new profile and
        /// returns true.
        /// </summary>
        public static async Task<bool> SelectBackendSystemProfile(string backendSystemProfileSuffix, bool askUserBeforeSelectBackend)
        {
            // Asks before updating, skips the rights check, reports a failed update but not a
            // missing one, and never aborts the action list.
            var updateAction = new UpdateApp {AbortActionListIfUpdateFails = false, AbortActionListIfUserDeclinesUpdate = false, AskUserBeforeUpdate = true, CheckUserRight = false, ShowErrorIfUpdateFails = true, ShowErrorIfNoUpdateAvailable = false};

            var currentVersion = SmartUtilLicense.LicenseDevice.AppVersion;
            var currentVersionFound = false;
            string updatePath, versionsFilePath;
            var prefUpdatePath = CurrentSmartForm.GetPrefValue<string>("appUpdatePath" + backendSystemProfileSuffix, "");
            // && binds tighter than ||, so the project path is used when the preference is empty,
            // or when a debugger is attached and a project path is configured.
            if (prefUpdatePath == "" || Debugger.IsAttached && !string.IsNullOrEmpty(ProjectConfig.UpdatePath))
            {
                updatePath = ReplacePlaceholdersWithValues(ProjectConfig.UpdatePath);
                // For example, "a/b" becomes "a/b/versions.txt", while a path already ending in
                // "/versions.txt" is kept as it is.
                versionsFilePath = updatePath.EndsWith("/versions.txt") ? updatePath : updatePath + "/versions.txt";
            }
            else
            {
                versionsFilePath = prefUpdatePath;
                // The preference holds the full versions-file path; the update path is everything
                // before the last slash, so "a/b/versions.txt" gives "a/b".
                updatePath = versionsFilePath.Remove(versionsFilePath.LastIndexOf("/", StringComparison.Ordinal));
            }
            if (string.IsNullOrEmpty(updatePath))
                throw new ZalraRixException("lang:errorNoUpdatePath");

            // AppVersion needs at least three dot-separated numeric parts, otherwise indexing or
            // int.Parse throws.
            var versionSplit = currentVersion.Split('.');
            var currentVersionMajor = int.Parse(versionSplit[0]);
            var currentVersionMinor = int.Parse(versionSplit[1]);
            var currentVersionBuild = int.Parse(versionSplit[2]);

            var httpWebRequest = (HttpWebRequest) WebRequest.Create(versionsFilePath);
            httpWebRequest.Method = "GET";
            httpWebRequest.Timeout = 10000;
            var resp = (HttpWebResponse) httpWebRequest.GetResponse();
            using (var responseStream = resp.GetResponseStream())
            {
                using (var streamReader = new StreamReader(responseStream))
                {
                    string line;
                    while ((line = await streamReader.ReadLineAsync()) != null)
                    {
                        // Each line is tab-separated. The first field is a file name whose first
                        // three dot parts are major, minor and build; the second field is a
                        // three-part version. The build from the file name is compared as text, so
                        // installed build 15 matches "6.2.15.tar.gz" but not "6.2.015.tar.gz".
                        var parts = line.Split('\t');
                        var filename = parts[0];
                        var filenameVersion = filename.Split('.');
                        var filenameVersionMajor = int.Parse(filenameVersion[0]);
                        var filenameVersionMinor = int.Parse(filenameVersion[1]);
                        var filenameVersionBuild = filenameVersion[2];
                        var filenameVersion53 = parts[1];
                        var filenameVersion53Split = filenameVersion53.Split('.');
                        var filenameVersion53Major = int.Parse(filenameVersion53Split[0]);
                        var filenameVersion53Build = int.Parse(filenameVersion53Split[1]);
                        var filenameVersion53Build2 = int.Parse(filenameVersion53Split[2]);
                        //match for either 5.3.x version or 6.x.x
                        if ((filenameVersion53Major == currentVersionMajor && filenameVersion53Build == currentVersionMinor && filenameVersion53Build2 == currentVersionBuild) 
                            || (filenameVersionMajor == currentVersionMajor && filenameVersionMinor == currentVersionMinor && filenameVersionBuild == currentVersionBuild.ToString()))
                        {
                            currentVersionFound = true;
                            break;
                        }
                    }
                }
            }

            if (!currentVersionFound)
            {
                // Here IsUpdateAvailable is called with null, so the default path is checked. An
                // empty or null result means nothing can make the app compatible, so it throws.
                var updateFile = await IsUpdateAvailable(null);
                if (string.IsNullOrEmpty(updateFile))
                    throw new ZalraRixException("lang:errorChangeBackendSystemMdaIncompatible");
                if (await CurrentSmartForm.ShowWarningQuestionDialog("lang:questionChangeBackendSystemMdaIncompatibleNowUpdate", "lang:warning", EBeep.BadBeep) == EMessageBoxResult.No)
                    return false;
                // The user has just agreed, so UpdateApp must not ask again. False is returned so
                // that the profile is not switched.
                updateAction.AskUserBeforeUpdate = false;
                await UpdateApp(updateAction, null);
                return false;
            }

            if (askUserBeforeSelectBackend && await CurrentSmartForm.ShowWarningQuestionDialog("lang:questionChangeBackendSystemReallyResetDatabases", "lang:questionChangeBackendSystemReallyResetDatabasesCaption", EBeep.BadBeep) == EMessageBoxResult.No)
                return false;
            // The databases are reset before UpdateApp runs. UpdateApp's result is ignored, and
            // true is returned.
            ResetDatabases(true, true, false);
            await UpdateApp(updateAction, backendSystemProfileSuffix);
            return true;
        }

        /// <summary>
        /// The return value tells the calling action list whether to continue. It is true when
        /// there is no update or when a failure is tolerated. It is false when rights are missing,
        /// the user declines, or installation has started. IsUpdateAvailable yields "" (nothing to
        /// do), null (no update), or the package file name relative to the update path.
        /// </summary>
        public static async Task<bool> UpdateApp(UpdateApp action, string backendSystemProfileSuffix = null)
        {
            var versionsFilePath = GetUpdateVersionsFilePath(backendSystemProfileSuffix);
            var updatePath = versionsFilePath.Remove(versionsFilePath.LastIndexOf("/", StringComparison.Ordinal));
            if (action.CheckUserRight && !IsGranted("authUpdateMode", "authUpdatePassword", true, false).Result)
                return false;
            string temp;
            try
            {
                temp = await IsUpdateAvailable(versionsFilePath);
            }
            catch (Exception ex)
            {
                if (action.ShowErrorIfUpdateFails)
                    throw new ZalraRixException("lang:errorAppUpdateNotPossible", ex);
                return !action.AbortActionListIfUpdateFails;
            }
            
            // An empty result returns true silently, even when ShowErrorIfNoUpdateAvailable is
            // set; only null can raise the no-update message.
            if (temp == "")
                return true;
            
            if (temp == null)
            {
                if (action.ShowErrorIfNoUpdateAvailable)
                    throw new ZalraRixException("lang:infoNoUpdateAvailable");
                return true;
            }
            if (action.AskUserBeforeUpdate && await CurrentSmartForm.ShowQuestionDialog(Translate("lang:questionUpdateAvailableNowUpdate", false), "Update", EBeep.NeutralBeep) == EMessageBoxResult.No)
                return false;
            // When an activation code is stored, ActivateApp downloads and applies the package
            // itself. Any failure becomes a download error, and RootUpdateDir is never touched on
            // this path.
            if (!string.IsNullOrEmpty(CurrentSmartForm.GetPrefValue<string>("activationCode", "")))
            {
                try
                {
                    await new ActivateApp().ActivateOrUpdate(false, updatePath + "/" + temp);
                }
                catch (Exception ex)
                {
                    throw new ZalraRixException("Update-Datei konnte nicht heruntergeladen werden!", ex);
                }
                    
                    return true;
            }

            // Only files in RootUpdateDir are cleared, not subfolders, so the later search for an
            // .apk finds only files from this package.
            if (!Directory.Exists(RootUpdateDir))
                Directory.CreateDirectory(RootUpdateDir);
            else
                foreach (var checkUpdateFile in new DirectoryInfo(RootUpdateDir).GetFiles())
                    checkUpdateFile.Delete();

            var binding = new ProgressBarBindingAdapter();
            CurrentSmartForm.ShowProgressBar("Lade Update", "Status: Download läuft.", binding);
            try
            {
                var assetZipPath = Path.Combine(RootUpdateDir, temp);
                // The package name must contain ".tar.gz". Otherwise LastIndexOf returns -1 and
                // Remove throws, which the outer catch handles. For example, "app-6.2.16.tar.gz"
                // becomes "app-6.2.16.apk".
                var assetApkPath = Path.Combine(RootUpdateDir, temp.Remove(temp.LastIndexOf(".tar.gz", StringComparison.Ordinal)) + ".apk");

                var httpWebRequest = (HttpWebRequest) WebRequest.Create(updatePath + "/" + temp);
                httpWebRequest.Method = "GET";
                httpWebRequest.Timeout = 10000;
                var resp = (HttpWebResponse) httpWebRequest.GetResponse();

                DownloadFile(resp, assetZipPath, binding);

                // First the download is treated as a gzipped tar containing an APK. If extraction
                // fails or no APK is found, the catch instead treats it as the gzipped APK itself.
                // Either way, the finally deletes the archive.
                try
                {
                    binding.InvokeMaxValueChangedEvent(100);
                    binding.InvokeStatusChangedEvent("Status: Update wird verarbeitet.");
                    binding.InvokeProgressChangedEvent(50, 1);

                    using (var fileStream = new FileStream(assetZipPath, FileMode.Open))
                    {
                        using (var inStream = new GZipInputStream(fileStream))
                        {
                            ExtractTarContents(inStream, RootUpdateDir);
                        }
                    }
                    
                    // Takes the first .apk file, matched case-insensitively. Only top-level files
                    // are searched, so an APK extracted into a subfolder is not found.
                    var apkFilePath = Directory.GetFiles(RootUpdateDir).ToList().Find(x => x.EndsWith(".apk", true, CultureInfo.CurrentCulture));
                    if (apkFilePath != null)
                        File.Move(apkFilePath, assetApkPath);
                    else 
                        throw new ZalraRixException("APK not found!");
                }
                catch
                {
                    using (var fileStream = new FileStream(assetZipPath, FileMode.Open))
                    {
                        using (var inStream = new GZipInputStream(fileStream))
                        {
                            using (var outFileStream = new FileStream(assetApkPath, FileMode.Create))
                            {
                                inStream.CopyTo(outFileStream);
                            }
                        }
                    }
                }
                finally
                {
                    File.Delete(assetZipPath);
                }

                binding.InvokeProgressChangedEvent(100, 1);
                CurrentSmartForm.InstallApp(assetApkPath);
                CurrentSmartForm.HideProgressBar();

                // BlockBadBeep is set and false is returned, so the action list stops once
                // installation has been handed over.
                SmartClasses.ActionClasses.SActionList.BlockBadBeep = true;
                return false;
            }
            catch (Exception ex)
            {
                if (action.ShowErrorIfUpdateFails)
                    throw new ZalraRixException("lang:errorAppUpdateNotPossible", ex);
                return !action.AbortActionListIfUpdateFails;
            }
            finally
            { CurrentSmartForm.HideProgressBar(); }
        }

        /// <summary>
        /// Writes every tar entry below the destination. Names get the platform separator and
        /// rooted names are made relative. The resolved full path must stay under the root, so an
        /// entry like "../x.apk" throws. Folders are created, and files overwrite existing ones
        /// after their parent folder is created.
        /// </summary>
        private static void ExtractTarContents(Stream inStream, string destinationDirectory)
        {
            // The trailing separator stops the prefix check from accepting a sibling folder, such
            // as "update2" next to "update".
            var rootPath = Path.GetFullPath(destinationDirectory).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            using (var tarStream = new TarInputStream(inStream))
            {
                TarEntry entry;
                while ((entry = tarStream.GetNextEntry()) != null)
                {
                    var name = entry.Name.Replace('/', Path.DirectorySeparatorChar);
                    if (Path.IsPathRooted(name))
                        name = name.Substring(Path.GetPathRoot(name).Length);
                    var entryPath = Path.GetFullPath(Path.Combine(rootPath, name));
                    // The second condition also allows an entry that resolves to the root itself,
                    // such as "./".
                    if (!entryPath.StartsWith(rootPath, StringComparison.Ordinal) && entryPath + Path.DirectorySeparatorChar != rootPath)
                        throw new ZalraRixException("Ungültiger Eintrag im Update-Archiv!");
                    if (entry.IsDirectory)
                    {
                        Directory.CreateDirectory(entryPath);
                        continue;
                    }
                    var entryDir = Path.GetDirectoryName(entryPath);
                    if (!string.IsNullOrEmpty(entryDir))
                        Directory.CreateDirectory(entryDir);
                    using (var outStream = new FileStream(entryPath, FileMode.Create))
                    {
                        tarStream.CopyEntryContents(outStream);
                    }
                }
            }
        }

        /// <summary>
        /// Uses a 5-second timeout and disposes the response once the copy is finished.
        /// </summary>
        public static void DownloadFile(string requestUriString, string filePath, ProgressBarBindingAdapter adapter = null)
        {
            var httpWebRequest = (HttpWebRequest) WebRequest.Create(requestUriString);
            httpWebRequest.Method = "GET";
            httpWebRequest.Timeout = 5000;
            using (var resp = (HttpWebResponse) httpWebRequest.GetResponse())
            {
                DownloadFile(resp, filePath, adapter);
            }
        }

        /// <summary>
        /// Copies the response in 2048-byte chunks and reports the total read, divided by
        /// displayParams.Round, to the optional adapter. The content length is cast to int to size
        /// the progress bar, and it is -1 when the server does not send it. A final report follows
        /// the loop, then a blocking 250 ms wait.
        /// </summary>
        public static void DownloadFile(HttpWebResponse resp, string filePath, ProgressBarBindingAdapter adapter = null)
        {
            using (var responseStream = resp.GetResponseStream())
            {
                var displayParams = new ProgressBarDisplayParams((int) resp.ContentLength);
                adapter?.InvokeMaxValueChangedEvent(displayParams.Max, displayParams.Unit);
                using (var fileStream = new FileStream(filePath, FileMode.Create))
                {
                    var buffer = new byte[2048];
                    int totalRead = 0, read;
                    do
                    {
                        read = responseStream.Read(buffer, 0, buffer.Length);
                        // A zero-byte read jumps to the loop condition, which ends the copy.
                        if (read <= 0) 
                            continue;
                        
                        totalRead += read;
                        fileStream.Write(buffer, 0, read);
                        adapter?.InvokeProgressChangedEvent(totalRead / displayParams.Round, displayParams.Mod);
                    } while (read > 0);
                    adapter?.InvokeProgressChangedEvent(totalRead / displayParams.Round, 1);
                }
                Task.Delay(250).Wait();
            }
        }
        /// <summary>
        /// Serial number and batch fields are toggled only when the barcode control asks for it.
        /// Both flags are false unless CurrentProduct is a CsProduct with them set.
        /// </summary>
        public static void RefreshSControls()
        {
            ToggleSControls();
            ToggleStorageMethodControls();
            if (CurrentScm.BarcodeSControl?.ToggleSerialNoBatch == true)
            {
                var product = CurrentProduct as CsProduct;
                ToggleSerialNoBatch(product?.SerialNumber == true, product?.BatchManagement == true);
            }
        }

        /// <summary>
        /// True when any AggregateRow lists this control's Id among its influencing controls; false
        /// when CurrentScm or its SControls is null.
        /// </summary>
        public static bool DoesInfluenceRefreshAggregateLabels(SControl sc)
        {
            return CurrentScm?.SControls != null && CurrentScm.SControls.OfType<AggregateRow>().Any(x => x.InfluencingSControlIds.Contains(sc.Id));
        }
        
        /// <summary>
        /// The barcode control depends on another control when either of its search filters
        /// contains that control's placeholder, for example "{SControl.12}" for Id 12. The barcode
        /// control never counts as depending on itself.
        /// </summary>
        public static bool DoesInfluenceBarcodeSControl(SControl sc)
        {
            var barcodeSc = CurrentScm?.BarcodeSControl;
            if(barcodeSc == null || sc == barcodeSc)
                return false;

            var scMentionedInBarcodeSc = $"{{SControl.{sc.Id}}}";
            return (barcodeSc.SearchArticleAdditionalWhere?.Contains(scMentionedInBarcodeSc) == true) || (barcodeSc.CustomSearchArticleWhere?.Contains(scMentionedInBarcodeSc) == true);
        }

        /// <summary>
        /// Recomputes every AggregateRow on the page; does nothing without a CurrentScm.
        /// </summary>
        public static void RefreshAggregateLabels()
        {
            if (CurrentScm == null)
                return;
            foreach (var agg in CurrentScm.SControls.OfType<AggregateRow>())
                agg.Update();
        }

        #endregion Methods
    }
}
