/*
 * Creates, resets and prunes the app's Masterdata and DataCapture databases, along with the image
 * and attachment files on disk. InitDatabaseTables fills the shared AllDataTables and
 * AllUsedDataTables lists, and most other methods here read them, so it has to run first.
 * ResetDatabases either replaces a database file from the assets or drops its tables, then
 * rebuilds them through InitMasterdataTables and InitDataCaptureTables. The cleanup methods
 * compare rows with files, parent tables or original tables and delete what no longer has a match.
 * Several of them open a DataCapture transaction only when none is already open, and commit only
 * one they opened themselves.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtil
    {
        /// <summary>
        /// Creates every used non-masterdata table, then applies indices, optionally drops unused
        /// tables and seeds user roles and users. It relies on AllDataTables and AllUsedDataTables
        /// being set, as InitDatabaseTables does before calling it.
        /// </summary>
        public static void InitDataCaptureTables()
        {
            var sw = System.Diagnostics.Stopwatch.StartNew();
            // allDcTables holds every known non-masterdata table and tablesToCreate holds only the
            // used ones; the tables in the first list but not the second are the candidates for
            // dropping below.
            var allDcTables = AllDataTables.Where(x => !DataAccess.IsMasterDataTable(x)).ToList();
            var tablesToCreate = AllUsedDataTables.Where(x => !DataAccess.IsMasterDataTable(x)).ToList();

            // True when any page entry of any plugin has a positive ModuleId; in that case every
            // created table gets a non-unique ModuleId index.
            var moduleIdsUsed = ProjectConfig.PluginConfigs.Any(pluginConfig => pluginConfig.Scms.Any(scm => scm.ModuleId > 0));

            foreach (var table in tablesToCreate)
            {
                DataAccess.CreateTable(table);

                if (moduleIdsUsed)
                {
                    DataAccess.CreateIndex(table, "ModuleId", false);
                }

                // Configured index changes are matched to this table by resolving their table enum
                // to a Type. A Create modifier adds the index with its Unique flag, and any other
                // modifier type drops it.
                foreach (var modifiedDbIndex in ProjectConfig.ModifiedDatabaseIndices.Where(x => GetTableTypeByEnum(x.Table) == table))
                {
                    if (modifiedDbIndex.ModifierType == SmartDatabaseIndexModifierType.Create)
                    {
                        DataAccess.CreateIndex(GetTableTypeByEnum(modifiedDbIndex.Table), modifiedDbIndex.ColumnName, modifiedDbIndex.Unique);
                    }
                    else
                    {
                        DataAccess.DropIndex(GetTableTypeByEnum(modifiedDbIndex.Table), modifiedDbIndex.ColumnName);
                    }
                }
            }

            // Drops tables the program knows but the current configuration does not use, for
            // example a capture table whose plugin is no longer configured.
            if (ProjectConfig.DatabaseDropNotNeededTables)
            {
                foreach (var table in allDcTables.Where(x => !tablesToCreate.Contains(x)))
                {
                    DataAccess.DropTable(table);
                }
            }

            if (ProjectConfig.DatabaseCreateAndInitUserTables)
            {
                // Both roles are built before the emptiness check, and the RoleId values assigned
                // below are read from these objects after the inserts.
                var userRoleAdmin = new CsUserRole
                {
                    RoleText = "Administrator"
                };
                var userRoleStdUser = new CsUserRole
                {
                    RoleText = "Standardbenutzer"
                };

                // Nur eintragen wenn in der Tabelle nichts vorhanden ist! (Einmalige Anwendung)
                if (DataAccess.IsTableEmpty(typeof(CsUserRole)))
                {
                    DataAccess.Insert(userRoleAdmin);
                    DataAccess.Insert(userRoleStdUser);
                }

                // Nur eintragen wenn in der Tabelle nichts vorhanden ist! (Einmalige Anwendung)
                if (!DataAccess.IsTableEmpty(typeof(CsUser)))
                {
                    // This return leaves the whole method, so when users already exist, no
                    // accounts are added and the timing log line at the end is skipped as well.
                    return;
                }

                // With this flag on, an extra administrator account is created and the second
                // account below gets the standard role; with it off, the second account becomes
                // the administrator. When autologin is enabled, exactly one account gets
                // UseForAutologin: the extra admin if it exists, otherwise the second account.
                if (ProjectConfig.DatabaseUseSeldanixAdmin)
                {
                    var userSeldanixAdmin = new CsUser
                    {
                        Name = "seldanix",
                        WsId = "seldanix",
                        RoleId = userRoleAdmin.Id,
                        PasswordHash2 = GeneratePasswordHash("9000"),
                        ClientId = 1,
                        UseForAutologin = ProjectConfig.DatabaseSetSeldanixAdminToAutologin && ProjectConfig.DatabaseUseSeldanixAdmin
                    };

                    DataAccess.Insert(userSeldanixAdmin);
                }

                var userSeldanix = new CsUser
                {
                    Name = "SELDANIX Ident GmbH",
                    WsId = "9000",
                    RoleId = ProjectConfig.DatabaseUseSeldanixAdmin ? userRoleStdUser.Id : userRoleAdmin.Id,
                    PasswordHash2 = GeneratePasswordHash("9000"),
                    ClientId = 1,
                    UseForAutologin = ProjectConfig.DatabaseSetSeldanixAdminToAutologin && !ProjectConfig.DatabaseUseSeldanixAdmin
                };
                DataAccess.Insert(userSeldanix);
            }

            // The elapsed time covers table creation, index changes, drops and seeding since the
            // stopwatch started.
            LogUtil.WriteDebugToLog("Initializing database 'DataCapture': " + sw.ElapsedMilliseconds + "ms");
        }

        /// <summary>
        /// The table lists are refreshed first because both init methods read them.
        /// CreateLanguageTable is then called once with its default argument and once with false.
        /// </summary>
        public static void InitDatabaseTables()
        {
            AllDataTables = GetAllDataTables();
            AllUsedDataTables = GetAllUsedDataTables();

            InitMasterdataTables();
            InitDataCaptureTables();

            DataAccess.CreateLanguageTable();
            DataAccess.CreateLanguageTable(false);
        }

        public static void ResetDatabases(bool resetMasterdata, bool resetDataCapture, bool resetUserTables = false)
        {
            // When both flags are false the method does nothing at all, preferences included;
            // resetUserTables has no effect on its own.
            if (!resetMasterdata && !resetDataCapture)
            {
                return;
            }

            if (resetMasterdata)
            {
                // Any open transaction is rolled back before the connection is closed. The order
                // then matters: close, delete the file, copy a fresh one from the assets, reopen,
                // vacuum and reapply the table setup.
                if (DataAccess.IsInTransaction(EDatabase.Masterdata))
                {
                    DataAccess.RollbackTransaction(EDatabase.Masterdata);
                }

                DataAccess.Close(EDatabase.Masterdata);
                File.Delete(DataAccess.MasterdataDbFilePath);

                CreateMasterdataFileFromAssets(true);

                DataAccess.Open(EDatabase.Masterdata);
                DataAccess.Vacuum(EDatabase.Masterdata);

                InitMasterdataTables();

                // Reset last-modified date from http storage
                CurrentSmartForm.SetPrefValue("HttpMasterdataLastModified", default(DateTime));
                CurrentSmartForm.SetPrefValue("HttpMasterdataLastContentLength", -1L);
            }

            if (resetDataCapture)
            {
                if (DataAccess.IsInTransaction(EDatabase.DataCapture))
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }

                // There are two reset strategies: when the assets contain a datacapture.db the
                // file is replaced wholesale, otherwise the tables are dropped in place inside a
                // transaction.
                if (CurrentSmartForm.GetAssetList().Contains("datacapture.db"))
                {
                    DataAccess.Close(EDatabase.DataCapture);
                    File.Delete(DataAccess.DataCaptureDbFilePath);

                    CreateDataCaptureFileFromAssets(true);

                    DataAccess.Open(EDatabase.DataCapture);
                }
                else
                {
                    // Delete Tables
                    var wasInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

                    // A transaction is begun here only if none is open, and only that transaction
                    // is committed or rolled back here; a transaction the caller opened is left
                    // for the caller to finish.
                    if (!wasInTransaction)
                    {
                        DataAccess.BeginTransaction(EDatabase.DataCapture);
                    }

                    try
                    {
                        // Tables that survive are masterdata tables, CsClient,
                        // CsStorageLocationGroup and tables that don't exist. Unless
                        // resetUserTables is set, every table whose name starts with "CsUser"
                        // survives as well.
                        var allAddedTables = AllDataTables.Where(x =>
                            !DataAccess.IsMasterDataTable(x)
                            && (resetUserTables || !x.Name.StartsWith("CsUser"))
                            && !x.Name.Equals(typeof(CsClient).Name)
                            && !x.Name.Equals(typeof(CsStorageLocationGroup).Name)
                            && DataAccess.TableExists(x)
                        );
                        foreach (var table in allAddedTables)
                        {
                            DataAccess.DropTable(table);
                        }

                        if (!resetUserTables)
                        {
                            // When the user tables are kept, they are still emptied of every row
                            // except those of the current user and role.
                            DeleteAllUsersExceptCurrentUser();
                        }
                    }
                    catch (Exception)
                    {
                        if (!wasInTransaction)
                        {
                            DataAccess.RollbackTransaction(EDatabase.DataCapture);
                        }
                        // After rolling back its own transaction, the method rethrows, so the
                        // caller sees the original exception.
                        throw;
                    }

                    if (!wasInTransaction)
                    {
                        DataAccess.CommitTransaction(EDatabase.DataCapture);
                    }
                }

                // Delete images from other plugins
                foreach (var pluginConfig in ProjectConfig.PluginConfigs.Where(x => x.ModuleName != "de.seldanix.basemasterdata"))
                {
                    // Clears the top-level files in each plugin's images folder, except for the
                    // one module excluded by name. Plugins without the folder are skipped, and
                    // subfolders are not touched.
                    var imageDir = pluginConfig.ModulePath + "/images";

                    if (!Directory.Exists(imageDir))
                    {
                        continue;
                    }

                    foreach (var file in new DirectoryInfo(imageDir).GetFiles())
                    {
                        file.Delete();
                    }
                }

                // The dropped tables are recreated by InitDataCaptureTables, and the vacuum
                // afterwards reclaims the freed file space.
                InitDataCaptureTables();
                DataAccess.Vacuum(EDatabase.DataCapture);

                // Reset last-modified date from http storage
                CurrentSmartForm.SetPrefValue("HttpDataCaptureLastModified", default(DateTime));
                CurrentSmartForm.SetPrefValue("HttpDataCaptureLastContentLength", -1L);
            }

            // These two preferences are cleared after any reset, whichever database was affected.
            CurrentSmartForm.SetPrefValue("AutoMenuPath", "");
            CurrentSmartForm.SetPrefValue("LastDataImportTime", default(DateTime));
        }

        /// <summary>
        /// Removes every user, role, role item and right except those belonging to the current user
        /// and role. If there is no current user or role WsId, the WHERE clauses are left out and
        /// all rows in that table are deleted.
        /// </summary>
        public static void DeleteAllUsersExceptCurrentUser()
        {
            // Both values are escaped because they are placed inside single-quoted SQL literals
            // below.
            var currentUserWsId = EscapeSqlLiteral(CurrentUser?.WsId);
            var currentRoleWsId = EscapeSqlLiteral(CurrentUser?.UserRole?.WsId);

            DataAccess.SendSqlWithoutResult<CsUser>("DELETE FROM csuser" + (!string.IsNullOrEmpty(currentUserWsId) ? $" WHERE wsId != '{currentUserWsId}'" : ""));
            DataAccess.SendSqlWithoutResult<CsUserRole>("DELETE FROM csuserrole" + (!string.IsNullOrEmpty(currentRoleWsId) ? $" WHERE wsId != '{currentRoleWsId}'" : ""));
            // Rights are deleted before role items are trimmed, so rights referenced by the
            // current role's items survive. With no current role, any right referenced by any role
            // item survives, even though the next statement then deletes every role item.
            DataAccess.SendSqlWithoutResult<CsUserRight>("DELETE FROM csuserright WHERE wsId NOT IN (SELECT userRightWsId FROM csuserroleitems" + (!string.IsNullOrEmpty(currentRoleWsId) ? $" WHERE userRoleWsId = '{currentRoleWsId}')" : ")"));
            DataAccess.SendSqlWithoutResult<CsUserRoleItems>("DELETE FROM csuserroleitems" + (!string.IsNullOrEmpty(currentRoleWsId) ? $" WHERE userRoleWsId != '{currentRoleWsId}'" : ""));
        }

        /// <summary>
        /// Deletes the oldest files by creation time until the top-level cache image folder is
        /// within the limit.
        /// </summary>
        public static void CleanUpCacheImages()
        {
            // In dieser Methode werden die Bilder von den Pfaden /data/data/de.seldanix.datacaptureapp.debug/cache/images/...
            // auf maximal 100mb begrenzt.
            var untouchedImages = new DirectoryInfo(CoreCacheImagesPath).GetFiles().OrderBy(x => x.CreationTime).ToList();

            long totalSize = 0;

            void CalculationTotalSize()
            {
                totalSize = untouchedImages.Sum(x => x.Length);
            }

            CalculationTotalSize();

            // The limit is 104857600 bytes, the 100 MB named above. Example: files of 60, 50 and
            // 10 MB, oldest first, total 120 MB; deleting the 60 MB file leaves 60 MB and the loop
            // stops. The Count check ends the loop once the list is empty.
            while (totalSize > 104857600 && untouchedImages.Count > 0)
            {
                var image = untouchedImages[0];
                image.Delete();
                untouchedImages.Remove(image);

                // The total is recomputed from the remaining list after each deletion.
                CalculationTotalSize();
            }
        }

        public static void CleanUpAttachments()
        {
            // Without an attachment table there is nothing to check, so the method returns.
            if (!DataAccess.TableExists(typeof(CsAttachment)))
            {
                return;
            }

            // Remove attachments for removed targets
            var allAttachments = DataAccess.GetAll<CsAttachment>("targetType IS NOT NULL AND (targetId IS NOT NULL OR targetWsId IS NOT NULL)", select: "id, targetType, targetId, targetWsId, filePath");

            foreach (var attachment in allAttachments)
            {
                if (!AttachmentTargetExists(attachment))
                {
                    DeleteAttachment(attachment);
                }
            }
        }

        /// <summary>
        /// Resolves the target table by class name, ignoring case, among all known tables; an
        /// unknown type or a missing table counts as no target. A positive TargetId takes
        /// precedence, and TargetWsId is used only otherwise; if both are empty the result is
        /// false, so the attachment is deleted.
        /// </summary>
        public static bool AttachmentTargetExists(CsAttachment attachment)
        {
            var targetType = AllDataTables.Find(x => x.Name.Equals(attachment.TargetType, StringComparison.OrdinalIgnoreCase));

            if (targetType == null || !DataAccess.TableExists(targetType))
            {
                return false;
            }

            if (attachment.TargetId > 0)
            {
                return DataAccess.Exists(targetType, $"id = {attachment.TargetId}");
            }

            return !string.IsNullOrEmpty(attachment.TargetWsId) && DataAccess.Exists(targetType, "wsId = '" + EscapeSqlLiteral(attachment.TargetWsId) + "'");
        }

        /// <summary>
        /// Deletes the database row first, then the file, and only if a path is set and the file
        /// exists.
        /// </summary>
        public static void DeleteAttachment(CsAttachment attachment)
        {
            DataAccess.Delete(attachment);

            // Delete file on disk, if attachment has a file path
            if (!string.IsNullOrEmpty(attachment.FilePath) && File.Exists(attachment.FilePath))
            {
                File.Delete(attachment.FilePath);
            }
        }

        /// <summary>
        /// Looks up attachments by id and by WsId in two independent passes, so an item that has
        /// both is checked both ways. The type name is compared without case, in line with
        /// AttachmentTargetExists.
        /// </summary>
        public static void DeleteAttachmentsForReference(SDataClass item)
        {
            if (!DataAccess.TableExists(typeof(CsAttachment)))
            {
                return;
            }

            if (item.Id > 0)
            {
                var attachments = DataAccess.GetAll<CsAttachment>($"targetType = '{item.GetType().Name}' COLLATE NOCASE AND targetId = {item.Id}");
                foreach (var attachment in attachments)
                {
                    DeleteAttachment(attachment);
                }
            }

            if (!string.IsNullOrEmpty(item.WsId))
            {
                var attachments = DataAccess.GetAll<CsAttachment>($"targetType = '{item.GetType().Name}' COLLATE NOCASE AND targetWsId = '{EscapeSqlLiteral(item.WsId)}'");

                foreach (var attachment in attachments)
                {
                    DeleteAttachment(attachment);
                }
            }
        }

        public static void CleanUpUnassignedImages()
        {
            // When this switch is off, neither this method nor the per-plugin method does
            // anything.
            if (!UseCleanUpUnassignedImages)
            {
                return;
            }

            foreach (var pluginConfig in ProjectConfig.PluginConfigs)
            {
                CleanUpUnassignedImagesForPlugin(pluginConfig);
            }
        }

        /// <summary>
        /// Collects the image file paths, the signature file names and the image rows, then deletes
        /// rows that have no file. After that it deletes files of this plugin that have no row,
        /// aren't a signature and aren't an attachment.
        /// </summary>
        public static void CleanUpUnassignedImagesForPlugin(SmartPluginConfig plugin)
        {
            if (!UseCleanUpUnassignedImages)
            {
                return;
            }

            // Directory.GetFiles throws DirectoryNotFoundException if the plugin has no images
            // folder.
            var imageFilePaths = Directory.GetFiles(plugin.ModulePath + "/images/").ToList();

            // Add image files in Masterdata plugin folder so these don't get deleted
            if (plugin.ModulePath != MasterDataPluginDir)
            {
                // Masterdata images are added so that rows pointing to them count as having a
                // file; the deletion filter below still removes only files under this plugin's own
                // path.
                imageFilePaths.AddRange(Directory.GetFiles(MasterDataPluginDir + "/images/"));
            }

            var signs = new List<string>();

            // Add signatures to a list so that these will not be deleted
            if (plugin.CaptureTable != EDataTable.None && DataAccess.TableExists(plugin.CaptureTableType))
            {
                // The signature column name comes from the mapping, and it is used only if the
                // capture type has such a property and that property is a string.
                var signColumn = new MappingTable(plugin.CaptureTableType).CustomerSign;
                if (HasProperty(plugin.CaptureTableType, signColumn) && GetPropertyType(plugin.CaptureTableType, signColumn) == typeof(string))
                {
                    signs = DataAccess.GetAll(plugin.CaptureTableType, signColumn + " IS NOT NULL", select: "id, " + signColumn).Select(x => x.Get<string>(signColumn)).ToList();

                    // Bei Inventur: Wiederholungs-Unterschriften auch prüfen.
                    if (plugin.CaptureTable == EDataTable.CsInventory && DataAccess.TableExists(typeof(CsInventoryRecount)))
                    {
                        // Recount rows are read with the same column name as the capture table.
                        var recountSigns = DataAccess.GetAll(typeof(CsInventoryRecount), signColumn + " IS NOT NULL", select: "id, " + signColumn)
                            .Select(x => x.Get<string>(signColumn)).ToList();
                        signs.AddRange(recountSigns);
                    }
                }
            }

            // Delete image rows which have no file path assigned
            var imageRows = plugin.ItemImageTable != EDataTable.None && DataAccess.TableExists(plugin.ItemImageTableType)
                ? DataAccess.GetAll(plugin.ItemImageTableType).Cast<SDataClassImage>().ToList()
                : new List<SDataClassImage>();
            // ImagePath must equal a listed path exactly as a string, in the ModulePath +
            // "/images/" + file name form that GetFiles returns.
            foreach (var imageRow in imageRows.Where(x => !imageFilePaths.Contains(x.ImagePath)))
            {
                DataAccess.Delete(imageRow);
            }

            // Delete this plugin's own files that have no data row
            foreach (var imageFilePath in imageFilePaths.Where(x =>
                x.StartsWith(plugin.ModulePath + "/images/")
                && !imageRows.Exists(y => y.ImagePath == x)
                // Don't delete signature files
                && !signs.Contains(Path.GetFileName(x))
                // Don't delete images used in attachments
                && (!DataAccess.TableExists(typeof(CsAttachment)) || !DataAccess.Exists(typeof(CsAttachment), $"filePath = '{EscapeSqlLiteral(x)}'"))
            ))
            {
                File.Delete(imageFilePath);
            }
        }

        /// <summary>
        /// Deletes rows of archive tables whose original row no longer exists. The original table
        /// name comes from removing every "Archived" in the type name; for example, a
        /// CsOrderArchived type maps to CsOrder. Compiler-generated types are skipped.
        /// </summary>
        public static void CleanUpIArchiveables()
        {
            var allUsedArchiveable = AllUsedDataTables.Where(x => !x.IsDefined(typeof(CompilerGeneratedAttribute), false) && typeof(IArchiveable).IsAssignableFrom(x)).ToList();
            var wasInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
            if (!wasInTransaction)
            {
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            }

            foreach (var archivable in allUsedArchiveable)
            {
                var originalTableName = archivable.Name.Replace("Archived", "");

                // An archive type with no used original table is skipped and its rows are kept.
                if (!(AllUsedDataTables.FirstOrDefault(x => x.Name == originalTableName) is { } originalTable))
                {
                    // Tabelle gibt es nicht, kann also auch nicht zugeordnet werden.
                    continue;
                }

                var addedRows = DataAccess.GetAll(archivable);
                // Rows are matched to the original by WsId, with the loop walking the list from
                // the end.
                for (var i = addedRows.Count - 1; i >= 0; i--)
                {
                    if (!DataAccess.Exists(originalTable, $"wsid = '{EscapeSqlLiteral(addedRows[i].WsId)}'"))
                    {
                        DataAccess.Delete(addedRows[i]);
                    }
                }
            }

            // The commit happens only if this method began the transaction.
            if (!wasInTransaction)
            {
                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }
        }

        /// <summary>
        /// Pairs each capture type with its item type, named capture name + "Item", and with its
        /// image type, named item name + "Image". It then deletes captures with no items, items
        /// with no capture and images whose item is missing, each controlled by its own switch.
        /// </summary>
        public static void CleanUpEmptyCapturesAndItems()
        {
            if (!UseCleanUpEmptyCaptures && !UseCleanUpEmptyItems && !UseCleanUpUnassignedImages)
            {
                return;
            }

            var allUsedCaptures = AllUsedDataTables.Where(x => !x.IsDefined(typeof(CompilerGeneratedAttribute), false) && x.IsSubclassOf(typeof(SDataClassCapture))).ToList();
            var allUsedItems = AllUsedDataTables.Where(x => !x.IsDefined(typeof(CompilerGeneratedAttribute), false) && x.IsSubclassOf(typeof(SDataClassItem))).ToList();
            var allUsedImages = AllUsedDataTables.Where(x => !x.IsDefined(typeof(CompilerGeneratedAttribute), false) && x.IsSubclassOf(typeof(SDataClassImage))).ToList();
            var wasInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
            if (!wasInTransaction)
            {
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            }

            foreach (var captureType in allUsedCaptures)
            {
                var itemType = allUsedItems.FirstOrDefault(x => x.Name == captureType.Name + "Item");
                if (itemType == null)
                {
                    // Das Erfassungsobjects verwendet kein Items.
                    continue;
                }

                if (!AllUsedDataTables.Contains(captureType) || !AllUsedDataTables.Contains(itemType))
                {
                    // Capture oder Item wird nicht mehr verwendet.
                    continue;
                }

                // Leere Erfassungen löschen
                if (UseCleanUpEmptyCaptures)
                {
                    // For example, if CsInventory rows 1 and 2 exist and CsInventoryItem holds
                    // only captureId 1, capture 2 is deleted.
                    DataAccess.SendSqlWithoutResult(captureType, $"DELETE FROM {captureType.Name} WHERE id NOT IN (SELECT captureId FROM {itemType.Name})");
                }

                // Leere Items löschen.
                if (UseCleanUpEmptyItems)
                {
                    // Deleting empty captures first creates no new orphan items, because those
                    // captures had no items to begin with.
                    DataAccess.SendSqlWithoutResult(captureType, $"DELETE FROM {itemType.Name} WHERE captureId NOT IN (SELECT id FROM {captureType.Name})");
                }

                if (UseCleanUpUnassignedImages)
                {
                    var imageType = allUsedImages.FirstOrDefault(x => x.Name == itemType.Name + "Image");
                    // This continue moves on to the next capture type, and the image step is the
                    // last one in the loop anyway.
                    if (imageType == null || !DataAccess.TableExists(imageType))
                    {
                        // Es gibt keine Bilder zu diesem Erfassungsobjekt.
                        continue;
                    }

                    var allAddedImages = DataAccess.GetAll(imageType, null, select: "id, itemId").OfType<SDataClassImage>();
                    // Images with a null ItemId are kept. The sequence is evaluated lazily, so
                    // each image's item is checked with its own Exists query while the deletion
                    // loop runs.
                    var imagesWithoutItem = allAddedImages.Where(x => x.ItemId != null && !DataAccess.Exists(itemType, "id = " + x.ItemId));

                    foreach (var imageWithoutItem in imagesWithoutItem)
                    {
                        DataAccess.Delete(imageWithoutItem);
                    }
                }
            }

            if (!wasInTransaction)
            {
                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }
        }

        /// <summary>
        /// Generiert einen Preference-Key (z.B. für gegebenen SmartControl (Dialog, Form) und Seite (Page)
        /// </summary>
        /// <param name="productManagement">Wenn angegeben, wird dieser dem Preference des SControls angehängt</param>
        public static string GenerateSControlPreferenceKey(SControl sc, string key, EProductManagement? productManagement = null)
        {
            // Builds the key as the control Id, an optional "_" plus the product management value,
            // then ";" and the key; for example, Id 5 with key "Width" gives "5;Width". If Scm or
            // PluginConfig is null, null page identifiers are passed on.
            var scId = sc.Id.ToString();
            if (productManagement != null)
            {
                scId += $@"_{productManagement}";
            }

            return CurrentSmartForm.GenerateGetKeyForPage(scId + ";" + key, sc.Scm?.PluginConfig?.Id, sc.Scm?.ModuleId, sc.Scm?.PageId);
        }

        public static string GenerateAdditionalDataGridColumnPreferenceKey(AdditionalDatagridColumn adgc, SDataGrid sdataGrid, string key)
        {
            // The key has the form "dgColumn{column Id};{key}". Unlike the method above, this one
            // reads Scm and PluginConfig without null checks, so both must be set.
            return CurrentSmartForm.GenerateGetKeyForPage($"dgColumn{adgc.Id};{key}", sdataGrid.Scm.PluginConfig.Id, sdataGrid.Scm.ModuleId, sdataGrid.Scm.PageId);
        }
    }
}
