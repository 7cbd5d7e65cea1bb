/*
 * Swaps a freshly downloaded database file into place and exports data-capture rows to JSON, XML
 * or Excel files. The three Move methods share one sequence: close the database through
 * DataAccess, wait, replace the file, clear the temp folder and reopen. For data capture and
 * masterdata they also rerun table initialisation inside a transaction, and on any failure they
 * try to reopen and then rethrow. The three Export methods also share a sequence: resolve the
 * plugin config, check for rows, optionally ask the user, prepare and clean the export folder,
 * expand a bracketed time format in the file name, pick the properties to write, report progress
 * through the adapter and write the file; the JSON and XML exports can also add a gzip copy.
 * ExcludedPropertiesResolver is how the JSON export drops properties from serialization.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using ClosedXML.Excel;
using ICSharpCode.SharpZipLib.GZip;
using System;
using System.IO;
using System.Threading;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using System.Globalization;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtil
    {
        /// <summary>
        /// Moves a new datacapture.db from the temp path into the path of the current datacapture.db,
        /// then reinits the database after.
        /// </summary>
        /// <param name="localTempDataCaptureFullName"></param>
        /// <param name="localTempPath"></param>
        /// <param name="deleteTempDirectory">Deletes the full temp path if true | deletes all files if false</param>
        public static void MoveDatacaptureFromTempAndReinit(string localTempDataCaptureFullName, string localTempPath, bool deleteTempDirectory)
        {
            // The database is closed first so its file is no longer held open and can be deleted
            // and replaced below.
            DataAccess.Close(EDatabase.DataCapture);

            // Wait for the current process to fully terminate
            Thread.Sleep(1000);

            // Any failure from here on, including one in table initialisation, lands in the catch,
            // which tries to reopen the database and then rethrows the original exception.
            try
            {
                // File.Move throws when the target already exists, so the current file is deleted
                // first; File.Delete does not throw when the file is already absent.
                File.Delete(DataAccess.DataCaptureDbFilePath);
                // After the move the temp file no longer exists at its old path, so the cleanup
                // below cannot remove the new database.
                File.Move(localTempDataCaptureFullName, DataAccess.DataCaptureDbFilePath);

                // true removes the temp folder with all its subfolders; false deletes only the
                // top-level files returned by GetFiles and leaves the folder and any subfolders in
                // place.
                if (deleteTempDirectory)
                    Directory.Delete(localTempPath, true);
                else
                {
                    // Delete all files in the temp directory
                    var fileNames = Directory.GetFiles(localTempPath);
                    foreach (var file in fileNames)
                    {
                        File.Delete(file);
                    }
                }


                // Reopen datacapture database
                DataAccess.Open(EDatabase.DataCapture);

                // Table initialisation and the transactionId reset run in one transaction and are
                // committed together at the end.
                DataAccess.BeginTransaction(EDatabase.DataCapture);
                InitDataCaptureTables();

                // Reset transaction ids
                foreach (Type dataTable in AllUsedDataTables.Where((x) => DataAccess.TableExists(x) && HasProperty(x, "TransactionId")))
                {
                    // Only tables that exist in the new file and whose type HasProperty reports as
                    // having TransactionId are touched; for each one, a single UPDATE built from
                    // the type name clears transactionId on every row.
                    DataAccess.SendSqlWithoutResult(dataTable, "UPDATE " + dataTable.Name + " SET transactionId = NULL");
                }


                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }
            catch
            {
                // try to reopen database
                try
                {
                    // A failed reopen is swallowed so that the bare throw below rethrows the
                    // original exception with its stack trace kept.
                    DataAccess.Open(EDatabase.DataCapture);
                }
                catch
                {

                }
                throw;
            }
        }

        /// <summary>
        /// Moves a new masterdata.db from the temp path into the path of the actual masterdata.db,
        /// then reinits the database after.
        /// </summary>
        /// <param name="localTempMasterdataFullName"></param>
        /// <param name="localTempPath"></param>
        /// <param name="deleteTempDirectory">true = deletes everything (including subdirectories) | false = delete only files except subdirectories</param>
        public static void MoveMasterdataFromTempAndReinit(string localTempMasterdataFullName, string localTempPath, bool deleteTempDirectory)
        {
            // Follows the same sequence as the data-capture swap, but initialisation runs
            // InitMasterdataTables and no transaction ids are reset.
            DataAccess.Close(EDatabase.Masterdata);

            // Wait for the current process to fully terminate
            Thread.Sleep(1000);

            try
            {
                File.Delete(DataAccess.MasterdataDbFilePath);
                File.Move(localTempMasterdataFullName, DataAccess.MasterdataDbFilePath);

                if (deleteTempDirectory)
                    Directory.Delete(localTempPath, true);
                else
                {
                    // Delete all files in the temp directory
                    var fileNames = Directory.GetFiles(localTempPath);
                    foreach (var file in fileNames)
                    {
                        File.Delete(file);
                    }
                }

                // Reopen masterdata database
                DataAccess.Open(EDatabase.Masterdata);

                // InitMasterdataTables runs inside its own transaction, which is committed right
                // after it.
                DataAccess.BeginTransaction(EDatabase.Masterdata);
                InitMasterdataTables();
                DataAccess.CommitTransaction(EDatabase.Masterdata);

            }
            catch
            {
                // try to reopen database
                try
                {
                    DataAccess.Open(EDatabase.Masterdata);
                }
                catch
                {

                }
                throw;
            }

        }

        /// <summary>
        /// Moves a new language.db from the temp path into the path of the actual language.db
        /// </summary>
        /// <param name="localTempLanguageFullName"></param>
        /// <param name="localTempPath"></param>
        /// <param name="deleteTempDirectory"></param>
        public static void MoveLanguageFromTempAndReinit(string localTempLanguageFullName, string localTempPath, bool deleteTempDirectory)
        {
            // Unlike the other two swaps, the language database is only reopened after the move;
            // no transaction is begun and no tables are initialised.
            DataAccess.Close(EDatabase.LanguageProject);

            // Wait for the current process to fully terminate
            Thread.Sleep(1000);

            try
            {
                File.Delete(DataAccess.LanguageProjectDbFilePath);
                File.Move(localTempLanguageFullName, DataAccess.LanguageProjectDbFilePath);

                if (deleteTempDirectory)
                    Directory.Delete(localTempPath, true);
                else
                {
                    // Delete all files in the temp directory
                    var fileNames = Directory.GetFiles(localTempPath);
                    foreach (var file in fileNames)
                    {
                        File.Delete(file);
                    }
                }

                // Read language project
                DataAccess.Open(EDatabase.LanguageProject);
            }
            catch
            {
                // try to reopen database
                try
                {
                    // As in the other swaps, a failed reopen is swallowed so that the original
                    // exception is the one rethrown.
                    DataAccess.Open(EDatabase.LanguageProject);
                }
                catch
                {

                }
                throw;
            }
        }

        /// <summary>
        /// Exports the given datacapture table as json into the plugin export folder
        /// </summary>
        /// <param name="pluginConfig"></param>
        /// <param name="moduleId"></param>
        /// <param name="askUserBeforeSending"></param>
        /// <param name="questionSaveBooking"></param>
        /// <param name="exportFileNameFormat"></param>
        /// <param name="tableType"></param>
        /// <param name="exportColumns"></param>
        /// <param name="useGzip"></param>
        /// <param name="adapter"></param>
        /// <returns>Exported json file path</returns>
        /// <exception cref="ZalraRixException"></exception>
        public static string ExportAsJson(SmartPluginConfig pluginConfig, int? moduleId, bool askUserBeforeSending, string questionSaveBooking, string exportFileNameFormat, Type tableType, List<string> exportColumns, bool useGzip = false, ProgressBarBindingAdapter adapter = null)
        {
            // A null config falls back to CurrentPluginConfig, and every later use reads from this
            // variable.
            if (pluginConfig == null)
                pluginConfig = CurrentPluginConfig;

            // Only a positive moduleId filters the rows: 3 gives "moduleId = 3", while null, 0 or
            // a negative value leaves where null and exports the whole table.
            string where = (moduleId != null && moduleId > 0) ? "moduleId = " + moduleId : null;

            // The emptiness check runs before the question dialog, so the user is never asked
            // about an export that has no rows.
            if (!DataAccess.Exists(tableType, where))
                throw new ZalraRixException("lang:errorDatabaseEmptyNoExport");

            if (askUserBeforeSending)
            {
                // .Result blocks until the dialog task completes; only No cancels the export and
                // returns null, and any other answer continues.
                var result = CurrentSmartForm.ShowQuestionDialog(questionSaveBooking).Result;
                if (result == EMessageBoxResult.No)
                    return null;
            }

            // Build export folder for plugin (module) if not already existing
            string exportFolder = GetPluginExportPath(pluginConfig);
            if (!Directory.Exists(exportFolder))
            {
                Directory.CreateDirectory(exportFolder);
            }


            // clean export folder first
            CleanUpExportFolder(exportFolder);

            // Rows come back ordered by acquisitionTime ascending, and that is the order they take
            // in the JSON array.
            var data = DataAccess.GetAll(tableType, where, "acquisitionTime ASC", "*");

            // When the config has no ExportFormat, a default is built: the element name is the
            // lowercased item table type name, the date-time format is fixed, and the file format
            // is the caller's name format plus ".json".
            ExportFormat exportFormat = pluginConfig.ExportFormat ?? new ExportFormat()
            {
                CaptureItemElementName = pluginConfig.ItemTableType.Name.ToLower(),
                ExportDateTimeFormat = "yyyy-MM-dd HH:mm:ss",
                ExportFileFormat = exportFileNameFormat + ".json"
            };


            int indexOfZeitstempel;
            string exportFileName;
            // The time placeholder is found by the first "[" and the first "]". For example, in
            // "export_[HHmm].json" the "[" is at 7 and the "]" at 12, so Substring(8, 12 - 7 - 1 =
            // 4) yields "HHmm"; "[HHmm]" is then replaced by the current time, giving something
            // like "export_1430.json". A "]" before the first "[" gives a negative length, and
            // Substring throws.
            if ((indexOfZeitstempel = exportFormat.ExportFileFormat.IndexOf("[", StringComparison.Ordinal)) != -1
                && exportFormat.ExportFileFormat.IndexOf("]", StringComparison.Ordinal) != -1)
            {
                var zeitstempelFormat = exportFormat.ExportFileFormat.
                    Substring(indexOfZeitstempel + 1, exportFormat.ExportFileFormat.IndexOf("]", StringComparison.Ordinal) - indexOfZeitstempel - 1);
                exportFileName = exportFormat.ExportFileFormat.
                    Replace($"[{zeitstempelFormat}]", DateTime.Now.ToString(zeitstempelFormat));
            }
            else
            {
                // Without both brackets, the format string is used unchanged as the file name.
                exportFileName = exportFormat.ExportFileFormat;
            }

            // The progress maximum is the row count, but this export reports only the starting
            // progress because the list is serialized in a single call.
            adapter?.InvokeMaxValueChangedEvent(data.Count);
            adapter?.InvokeProgressChangedEvent(0, 1);
            adapter?.InvokeStatusChangedEvent("Status: Daten werden exportiert");

            var props = tableType.GetProperties();
            // Collects the names of properties to drop: any with DoNotWriteExport, plus, when
            // exportColumns is non-empty, any whose name matches none of them ignoring case. A
            // null or empty exportColumns keeps every property without the attribute.
            var excludedProps = new HashSet<string>();
            foreach (var prop in props)
            {
                // Exclude properties marked with DoNotWriteExport attribute
                // Exclude properties not listed in export columns (if there are selected any)
                if (Attribute.IsDefined(prop, typeof(DoNotWriteExport))
                    || (exportColumns != null && exportColumns.Count > 0
                        && !exportColumns.Exists((x) => prop.Name.Equals(x, StringComparison.OrdinalIgnoreCase))))
                {
                    // Excluded properties are skipped by the contract resolver, value type
                    // properties as well; the loaded rows stay as they are.
                    excludedProps.Add(prop.Name);
                }
            }

            // FileMode.Create overwrites any file of the same name left from an earlier export.
            using (FileStream fileStream = new FileStream(Path.Combine(exportFolder, exportFileName), FileMode.Create))
            {
                using (StreamWriter streamWriter = new StreamWriter(fileStream))
                {
                    // The whole list is serialized to one string in memory before it is written,
                    // and null values are left out of each object. A fresh resolver is created for
                    // each call, and Json.NET resolvers cache contracts per instance, so this
                    // exclusion set applies only to this export.
                    string json = JsonConvert.SerializeObject(data, new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                        ContractResolver = new ExcludedPropertiesResolver(tableType, excludedProps)
                    });

                    streamWriter.Write(json);
                }
            }

            // Without gzip, the path of the plain JSON file is returned.
            if (!useGzip)
            {
                return Path.Combine(exportFolder, exportFileName);
            }

            // Write gzip compressed file into export folder
            using (FileStream fileStream = new FileStream(Path.Combine(exportFolder, exportFileName), FileMode.Open))
            {
                // The plain file is reopened from its start and copied into a ".gz" file next to
                // it; the uncompressed file stays in the folder.
                using (FileStream compressedFileStream = new FileStream(Path.Combine(exportFolder, exportFileName) + ".gz", FileMode.Create))
                {
                    using (GZipOutputStream tgzStream = new GZipOutputStream(compressedFileStream))
                    {
                        // Disposing the GZipOutputStream at the end of its using block finishes
                        // the gzip data before the underlying file stream is closed.
                        fileStream.CopyTo(tgzStream);
                    }
                }
            }

            // With gzip, the returned path points to the compressed copy, not the plain file.
            return Path.Combine(exportFolder, exportFileName) + ".gz";
        }


        /// <summary>
        /// Exports the given datacapture table as xml into the default path once
        /// </summary>
        /// <param name="pluginConfig"></param>
        /// <param name="askUserBeforeSending"></param>
        /// <param name="questionSaveBooking"></param>
        /// <param name="exportFileNameFormat"></param>
        /// <param name="tableType"></param>
        /// <param name="where">Defines where clause</param>
        /// <param name="exportColumns"></param>
        /// <param name="useGzip"></param>
        /// <param name="adapter"></param>
        /// <returns>Exported xml file path</returns>
        /// <exception cref="ZalraRixException"></exception>
        public static string ExportAsXml(SmartPluginConfig pluginConfig, bool askUserBeforeSending, string questionSaveBooking, string exportFileNameFormat, Type tableType, string where, List<string> exportColumns, bool useGzip = false, ProgressBarBindingAdapter adapter = null)
        {
            if (pluginConfig == null)
                pluginConfig = CurrentPluginConfig;

            // The caller's where clause is passed through unchanged, unlike the JSON export, which
            // builds one from a module id.
            if (!DataAccess.Exists(tableType, where))
                throw new ZalraRixException("lang:errorDatabaseEmptyNoExport");

            if (askUserBeforeSending)
            {
                var result = CurrentSmartForm.ShowQuestionDialog(questionSaveBooking).Result;
                if (result == EMessageBoxResult.No)
                    return null;
            }

            // The folder is the config's ModulePath plus "export", not GetPluginExportPath as in
            // the other two exports.
            var path = System.IO.Path.Combine(pluginConfig.ModulePath, "export");
            if (!System.IO.Directory.Exists(path))
                System.IO.Directory.CreateDirectory(path);

            // clean export folder first
            CleanUpExportFolder(path);

            var list = DataAccess.GetAll(tableType, where, "acquisitionTime ASC", "*");

            // Uses the same default format as the JSON export, but with ".xml" appended.
            ExportFormat exportFormat = pluginConfig.ExportFormat ?? new ExportFormat()
            {
                CaptureItemElementName = pluginConfig.ItemTableType.Name.ToLower(),
                ExportDateTimeFormat = "yyyy-MM-dd HH:mm:ss",
                ExportFileFormat = exportFileNameFormat + ".xml"
            };


            int indexOfZeitstempel;
            string exportFileName;
            // Uses the same first-"[" / first-"]" placeholder expansion as the JSON export.
            if ((indexOfZeitstempel = exportFormat.ExportFileFormat.IndexOf("[", StringComparison.Ordinal)) != -1
                && exportFormat.ExportFileFormat.IndexOf("]", StringComparison.Ordinal) != -1)
            {
                var zeitstempelFormat = exportFormat.ExportFileFormat.
                    Substring(indexOfZeitstempel + 1, exportFormat.ExportFileFormat.IndexOf("]", StringComparison.Ordinal) - indexOfZeitstempel - 1);
                exportFileName = exportFormat.ExportFileFormat.
                    Replace($"[{zeitstempelFormat}]", DateTime.Now.ToString(zeitstempelFormat));
            }
            else
            {
                exportFileName = exportFormat.ExportFileFormat;
            }

            // Alle Properties die DoNotWriteExport haben, nicht ausgeben, da sie nicht exportiert werden sollen.
            var props = tableType.GetProperties().Where((x) => !Attribute.IsDefined(x, typeof(DoNotWriteExport)))
                .ToList();

            // Exclude properties not listed in export columns (if there are selected any)
            if (exportColumns != null && exportColumns.Count > 0)
            {
                // With a non-empty exportColumns, only properties matching one of its entries
                // ignoring case remain, and they keep the type's property order rather than the
                // order of exportColumns.
                props = props.Where((x) => exportColumns.Exists((y) => x.Name.Equals(y, StringComparison.OrdinalIgnoreCase)))
                    .ToList();
            }

            adapter?.InvokeMaxValueChangedEvent(list.Count);
            adapter?.InvokeProgressChangedEvent(0, 1);
            adapter?.InvokeStatusChangedEvent("Status: Daten werden exportiert");

            // ExportCulture at its default value selects CurrentCulture, and any other value
            // selects the invariant culture; this choice affects only decimal and double values
            // below.
            CultureInfo cultureInfo = (pluginConfig.ExportCulture == default) ? CurrentCulture : CultureInfo.InvariantCulture;

            // Paths here are joined with "/" rather than Path.Combine, and the returned paths use
            // the same form.
            using (FileStream fileStream = new FileStream(path + "/" + exportFileName, FileMode.Create))
            {
                // The encoding comes from ProjectConfig.ExportEncoding through
                // SmartHelper.ConvertEEncodingToEncoding.
                using (XmlTextWriter xmlTextWriter = new XmlTextWriter(fileStream, SmartHelper.ConvertEEncodingToEncoding(ProjectConfig.ExportEncoding)))
                {
                    xmlTextWriter.WriteStartDocument();
                    // The root element is the item element name plus "s", so "item" gives "items",
                    // with one child element per row.
                    xmlTextWriter.WriteStartElement(exportFormat.CaptureItemElementName + "s");

                    int i = 0;
                    // Each row is cast to SDataClass, so the rows returned for tableType must be
                    // of that type.
                    foreach (SDataClass dataSet in list)
                    {
                        // exportTime is set on the in-memory row before its properties are read,
                        // so if the type exposes an exportTime property that is exported, it
                        // carries this moment.
                        dataSet.Set("exportTime", DateTime.Now);

                        xmlTextWriter.WriteStartElement(exportFormat.CaptureItemElementName);
                        foreach (var prop in props)
                        {
                            var value = prop.GetValue(dataSet);
                            // Null values and empty strings produce no element at all, so a row's
                            // element can lack children for those properties.
                            if (value != null && (!(value is string) || (value as string) != ""))
                            {
                                string valueString;
                                switch (value)
                                {
                                    // decimal and double use the chosen culture, so their decimal
                                    // separator follows it; DateTime uses ExportDateTimeFormat,
                                    // and everything else uses its own ToString.
                                    case decimal decimalValue:
                                        valueString = decimalValue.ToString(cultureInfo);
                                        break;
                                    case double doubleValue:
                                        valueString = doubleValue.ToString(cultureInfo);
                                        break;
                                    case DateTime dateTimeValue:
                                        valueString = dateTimeValue.ToString(exportFormat.ExportDateTimeFormat);
                                        break;
                                    default:
                                        valueString = value.ToString();
                                        break;
                                }

                                // The element name is the property name passed through
                                // SmartHelper.FirstCharToLower.
                                xmlTextWriter.WriteElementString(SmartHelper.FirstCharToLower(prop.Name), valueString);
                            }
                        }
                        xmlTextWriter.WriteEndElement();

                        // Progress is reported after each row with the number of rows written so
                        // far.
                        i++;
                        if (adapter != null)
                            adapter.InvokeProgressChangedEvent(i, 1);
                    }
                    xmlTextWriter.WriteEndElement();
                }
            }

            if (!useGzip)
            {
                return path + "/" + exportFileName;
            }

            // Write gzip compressed file into export folder
            using (FileStream fileStream = new FileStream(path + "/" + exportFileName, FileMode.Open))
            {
                // This is the same gzip step as in the JSON export; the plain XML file also stays
                // in place.
                using (FileStream compressedFileStream = new FileStream(path + "/" + exportFileName + ".gz", FileMode.Create))
                {
                    using (GZipOutputStream tgzStream = new GZipOutputStream(compressedFileStream))
                    {
                        fileStream.CopyTo(tgzStream);
                    }
                }
            }


            return path + "/" + exportFileName + ".gz";
        }


        /// <summary>
        /// Exports the given datacapture table as xlsx and in the given export folder
        /// </summary>
        /// <param name="pluginConfig"></param>
        /// <param name="askUserBeforeSending"></param>
        /// <param name="questionSaveBooking"></param>
        /// <param name="exportFileNameFormat"></param>
        /// <param name="tableType"></param>
        /// <param name="where"></param>
        /// <param name="groupBy"></param>
        /// <param name="exportColumns"></param>
        /// <param name="writeExportColumnHeaders"></param>
        /// <param name="exportColumnsHeaders"></param>
        /// <param name="adapter"></param>
        /// <returns>Exported xlsx file path</returns>
        /// <exception cref="ZalraRixException"></exception>
        public static string ExportAsExcel(SmartPluginConfig pluginConfig, bool askUserBeforeSending, string questionSaveBooking, string exportFileNameFormat, Type tableType, string where, string groupBy, List<string> exportColumns, bool writeExportColumnHeaders, List<string> exportColumnsHeaders, ProgressBarBindingAdapter adapter = null)
        {
            if (pluginConfig == null)
                pluginConfig = CurrentPluginConfig;

            // MappingTable supplies the acquisition-time column name that is passed as the
            // ordering argument of the query.
            var mappingTable = new MappingTable(tableType);
            // groupBy is passed to the query here and is also used below for aggregation.
            var data = DataAccess.GetAll(tableType, where, groupBy, mappingTable.AcquisitionTime, -1, 0, "*");

            // Unlike the other exports, the rows are loaded first and an empty result throws
            // before the dialog is shown.
            if (data.Count == 0)
                throw new ZalraRixException("lang:errorDatabaseEmptyNoExport");



            if (askUserBeforeSending)
            {
                var result = CurrentSmartForm.ShowQuestionDialog(questionSaveBooking).Result;
                if (result == EMessageBoxResult.No)
                    return null;
            }

            // Group on groupby clause now
            if (!string.IsNullOrEmpty(groupBy))
            {
                // Each comma-separated part of groupBy becomes a condition column without
                // trimming, so "articleNo,lot" gives two clean names, while "articleNo, lot" gives
                // " lot" with a leading space.
                var additionalAggregateColumn = new AdditionalAggregateColumn()
                {
                    ColumnName = "AggregateQuantity1",
                    AggregateConditionColumns = groupBy.Split(',').ToList()
                };
                // UpdateAggregateColumnsInListItems fills AggregateQuantity1 on the rows, and the
                // loop copies that value into each row's mapped Quantity column, so the quantity
                // written to the sheet is the aggregate.
                UpdateAggregateColumnsInListItems(data, new List<AdditionalAggregateColumn>() { additionalAggregateColumn });
                foreach (var dataSet in data)
                {
                    dataSet.SetMapped(EMappingColumns.Quantity, dataSet.Get("AggregateQuantity1"));
                }
            }


            // Build export folder for plugin (module) if not already existing
            string exportFolder = GetPluginExportPath(pluginConfig);
            if (!Directory.Exists(exportFolder))
            {
                Directory.CreateDirectory(exportFolder);
            }


            // clean export folder first
            CleanUpExportFolder(exportFolder);

            adapter?.InvokeMaxValueChangedEvent(data.Count);
            adapter?.InvokeProgressChangedEvent(0, 1);
            adapter?.InvokeStatusChangedEvent("Status: Daten werden exportiert");

            // A name without any dot gets ".xlsx", so "report" becomes "report.xlsx". A dot
            // anywhere counts, including inside a bracketed format such as "[HH.mm]", and then no
            // extension is added.
            if (!exportFileNameFormat.Contains("."))
                exportFileNameFormat += ".xlsx";

            string exportFileName;
            // This is the same bracket expansion as in the other exports, applied directly to the
            // caller's format string because this export has no ExportFormat.
            if (exportFileNameFormat.IndexOf("[", StringComparison.Ordinal) != -1
                && exportFileNameFormat.IndexOf("]", StringComparison.Ordinal) != -1)
            {
                var zeitstempelFormat = exportFileNameFormat.
                    Substring(
                        exportFileNameFormat.IndexOf("[", StringComparison.Ordinal) + 1,
                        exportFileNameFormat.IndexOf("]", StringComparison.Ordinal) - exportFileNameFormat.IndexOf("[", StringComparison.Ordinal) - 1);
                exportFileName = exportFileNameFormat.
                    Replace($"[{zeitstempelFormat}]", DateTime.Now.ToString(zeitstempelFormat));
            }
            else
            {
                exportFileName = exportFileNameFormat;
            }

            // Alle Properties die DoNotWriteExport haben, nicht ausgeben, da sie nicht exportiert werden sollen.
            var props = tableType.GetProperties().Where((x) => !Attribute.IsDefined(x, typeof(DoNotWriteExport)))
                .ToList();

            // Without chosen columns, every property that has neither DoNotWriteExport nor
            // LocalOnly is exported in the type's property order.
            if (exportColumns == null || exportColumns.Count == 0)
            {
                exportColumns = props.
                    Where((x) => !Attribute.IsDefined(x, typeof(LocalOnly))).
                    Select((x) => x.Name).
                    ToList();

                // Here exportColumnsHeaders becomes the same list as exportColumns, so the headers
                // equal the property names.
                exportColumnsHeaders = exportColumns;
            }

            var exportFile = exportFolder + "/" + exportFileName;
            using (XLWorkbook wb = new XLWorkbook())
            {
                var ws = wb.Worksheets.Add("Export");
                int currentRow = 1;
                int currentCol = 1;
                if (writeExportColumnHeaders)
                {
                    // Because headers were filled above when no columns were chosen, this fallback
                    // to pluginConfig.ExportColumnsItems applies when the caller chose columns but
                    // gave no headers.
                    if (exportColumnsHeaders == null || exportColumnsHeaders.Count == 0)
                    {
                        exportColumnsHeaders = pluginConfig.ExportColumnsItems;
                    }
                    // When headers are written, row 1 holds them and data starts in row 2;
                    // otherwise data starts in row 1. Headers are written separately from
                    // exportColumns, so their counts need not match.
                    if (exportColumnsHeaders.Count > 0)
                    {
                        foreach (var columnsHeader in exportColumnsHeaders)
                        {
                            ws.Cell(currentRow, currentCol).Value = columnsHeader;
                            currentCol++;
                        }
                        currentRow++;
                    }
                }

                // Unlike the XML export, no progress is reported per row; only the initial values
                // set above are sent.
                for (int j = 0; j < data.Count; j++)
                {
                    SDataClass dataSet = data[j];
                    dataSet.Set("exportTime", DateTime.Now);

                    currentCol = 1;
                    foreach (var exportColumn in exportColumns)
                    {
                        // "@globalPosition" is a pseudo-column that writes the 1-based row
                        // position as text, so the first data row gets "1".
                        if (exportColumn.Equals("@globalPosition"))
                        {
                            ws.Cell(currentRow, currentCol).Value = (j + 1).ToString();
                        }
                        else
                        {
                            // Names are matched ignoring case against the filtered props, so a
                            // column that names a DoNotWriteExport property, or no property at
                            // all, throws.
                            var prop = props.FirstOrDefault((x) => x.Name.Equals(exportColumn, StringComparison.OrdinalIgnoreCase));
                            if (prop == null)
                                throw new ZalraRixException("Property " + exportColumn + " konnte nicht gefunden werden!");

                            var value = prop.GetValue(dataSet);

                            // The raw property value is handed to ClosedXML through
                            // XLCellValue.FromObject rather than being formatted as a string, as
                            // the XML export does.
                            ws.Cell(currentRow, currentCol).Value = XLCellValue.FromObject(value);
                        }

                        currentCol++;
                    }
                    currentRow++;
                }

                // Save file in export folder
                wb.SaveAs(exportFile);
            }

            // This export has no gzip option and always returns the path of the xlsx file.
            return exportFile;
        }

        /// <summary>
        /// Json.NET resolver that hides the properties ExportAsJson collected, matching them by
        /// member name.
        /// </summary>
        private class ExcludedPropertiesResolver : DefaultContractResolver
        {
            /// <summary>
            /// Limits exclusion to members declared on the table type or on one of its base types
            /// or interfaces.
            /// </summary>
            private readonly Type _tableType;
            /// <summary>
            /// Holds the property names collected by ExportAsJson; matching is exact, using the
            /// set's default comparer.
            /// </summary>
            private readonly HashSet<string> _excluded;

            public ExcludedPropertiesResolver(Type tableType, HashSet<string> excluded)
            {
                _tableType = tableType;
                _excluded = excluded;
            }

            /// <summary>
            /// Json.NET calls this once per member while it builds a type's contract.
            /// </summary>
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                // A member is hidden only if its name is in the set and its declaring type is
                // tableType or a base type or interface of it; a member with the same name
                // declared on a type derived from tableType is still written.
                if (_excluded.Contains(member.Name) && member.DeclaringType != null && member.DeclaringType.IsAssignableFrom(_tableType))
                    property.ShouldSerialize = _ => false;
                return property;
            }
        }
    }
}
