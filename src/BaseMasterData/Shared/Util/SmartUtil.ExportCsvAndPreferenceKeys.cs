/*
 * Exports every stored row of a table type to a delimited text file in the plugin's export folder,
 * initialises the project's preference entries, and converts preference keys between the local
 * form "key;pluginId;moduleId-pageId" and the web service form "bs_key_plugin_moduleX_pageY".
 * ExportAsCsv loads the items, can stop on the user's answer, and can replace quantities with
 * group totals. It then writes an optional header and one line per item, either from a placeholder
 * template or column by column through reflection. Both key converters check the SControl and
 * datagrid-column patterns before falling back to the generic layout. The preference report writes
 * categories and entries in Position order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using static BaseMasterData.Shared.Util.DataAccess;
using static BaseMasterData.Shared.Util.SmartHelper;
using static BaseMasterData.Shared.Util.SmartPreferenceUtil;
using static BaseMasterData.Shared.Util.SmartUtilWs;
using Encoding = System.Text.Encoding;
using NLog;

namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// Allgemeine Hilfsklasse
    /// </summary>
    public static partial class SmartUtil
    {
        /// <summary>
        /// Exportiert aus dem beim Plugin übergebenen Tabellentypen alle vorhandenen Einträge
        /// </summary>
        /// <param name="pluginConfig">Übergabe der PluginDaten</param>
        /// <param name="askUserBeforeSending">Gibt an ob vor dem Senden der Benutzer gefragt werden soll, ob der Export gesendet werden soll</param>
        /// <param name="questionSaveBooking">Fragestellung auf die der Benutzer reagiert</param>
        /// <param name="exportFileNameFormat">Zu erwartenden Dateityp des Export-Files</param>
        /// <param name="putEndSemicolon">Gibt an ob am ende der Exportzeile noch ein Semikolon gesetzt werden soll</param>
        /// <param name="tableType">Tabellentyp mit den Daten, die Exportiert werden sollen</param>
        /// <param name="where">Bedingung welche Daten exportiert werden sollen</param>
        /// <param name="groupBy">Group-By Anweisung</param>
        /// <param name="exportColumns">Spaltennamen der Spalten im SDataClass Item, welche der Reihe nach exportiert werden sollen</param>
        /// <param name="writeExportColumnHeaders">Gibt an, ob die Spaltennamen, welche der Reihe nach exportiert werden sollen, als erste Zeile ausgegeben werden sollen</param>
        /// <param name="adapter">Progress-Bar Adapter um die Anzeige eines Balkens zu steuern</param>
        public static string ExportAsCsv(SmartPluginConfig pluginConfig, bool askUserBeforeSending, string questionSaveBooking, string exportFileNameFormat, bool putEndSemicolon, Type tableType, string where,
            string groupBy, List<string> exportColumns, bool writeExportColumnHeaders, List<string> exportColumnsHeaders, ProgressBarBindingAdapter adapter = null)
        {
            // A null config falls back to the current plugin's config; everything below reads
            // export settings from it, so it must not stay null.
            if (pluginConfig == null)
            {
                pluginConfig = CurrentPluginConfig;
            }

            // The mapping table is built here so its AcquisitionTime can be passed to GetAll.
            var mappingTable = new MappingTable(tableType);

            // Liste aller Elemente
            var items = GetAll(tableType, where, groupBy, mappingTable.AcquisitionTime, -1);

            // An empty result aborts with a language-key exception before any dialog, folder or
            // file is touched, so no empty export file is produced.
            if (items.Count == 0)
                throw new ZalraRixException("lang:errorDatabaseEmptyNoExport");

            if (askUserBeforeSending)
            {
                // Result blocks until the dialog task completes. Only an explicit No cancels the
                // export, and the caller then receives null instead of a path; any other answer
                // continues.
                var result = CurrentSmartForm.ShowQuestionDialog(questionSaveBooking, "lang:question", EBeep.NeutralBeep).Result;
                if (result == EMessageBoxResult.No)
                    return null;
            }

            // With a group-by clause, each comma-separated part becomes an aggregate condition
            // column, e.g. "ArticleNo,Lot" gives the two columns ArticleNo and Lot.
            if (!string.IsNullOrEmpty(groupBy))
            {
                var additionalAggregateColumn = new AdditionalAggregateColumn
                {
                    ColumnName = "AggregateQuantity1",
                    AggregateConditionColumns = groupBy.Split(',').ToList()
                };

                UpdateAggregateColumnsInListItems(items, new List<AdditionalAggregateColumn> { additionalAggregateColumn });

                foreach (var item in items)
                {
                    // Copies the value stored under AggregateQuantity1 into the mapped quantity
                    // column, so the exported quantity is the one computed by the aggregate helper
                    // rather than the row's own.
                    item.SetMapped(EMappingColumns.Quantity, item.Get("AggregateQuantity1"));
                }
            }

            //1. Pfad erstellen
            var exportDir = GetPluginExportPath(pluginConfig);
            // The export folder is created on demand, so CleanUpExportFolder and the FileStream
            // below can rely on it existing.
            if (!Directory.Exists(exportDir))
            {
                Directory.CreateDirectory(exportDir);
            }

            // Runs before the new file is created, so it cannot affect the file written by this
            // call.
            CleanUpExportFolder(exportDir);

            // The maximum is the item count, while progress below is reported with the 0-based
            // index, so the last report is Count - 1.
            adapter?.InvokeMaxValueChangedEvent(items.Count);

            //Initialisieren
            adapter?.InvokeProgressChangedEvent(0, 1);
            adapter?.InvokeStatusChangedEvent("Status: Daten werden exportiert");

            //Dateiname ermitteln
            if (!exportFileNameFormat.Contains("."))
            {
                // A name without a dot gets ".csv", e.g. "export_[HHmm]" becomes
                // "export_[HHmm].csv". This name is only used when the plugin config has no
                // ExportFormat of its own.
                exportFileNameFormat += ".csv";
            }

            //Pluginkonfig Details ermitteln
            var exportFormat = pluginConfig.ExportFormat ?? new ExportFormat
            {
                CaptureItemElementName = pluginConfig.ItemTableType.Name.ToLower(),
                ExportDateTimeFormat = "yyyy-MM-dd HH:mm:ss",
                ExportFileFormat = exportFileNameFormat
            };

            var putStringsInQuotationMarks = pluginConfig.ExportPutStringsInQuotationMarks;
            var fillPositionTo = pluginConfig.ExportPositionFillUpToLength;
            string datefix;

            #region BsDataFileNameEndDatePrefix Test

            {
                // The text between the first "[" and the first "]" is used as a DateTime format
                // and the bracketed part is replaced by the current time, e.g. "export_[HHmm].csv"
                // at 14:05 gives "export_1405.csv".
                var text = exportFormat.ExportFileFormat;
                if (text.IndexOf("[", StringComparison.Ordinal) != -1
                    && text.IndexOf("]", StringComparison.Ordinal) != -1)
                {
                    var mark = text.Substring(text.IndexOf("[", StringComparison.Ordinal) + 1,
                        text.IndexOf("]", StringComparison.Ordinal) - text.IndexOf("[", StringComparison.Ordinal) - 1);


                    datefix = text.Replace(
                        "[" + mark + "]", DateTime.Now.ToString(mark));
                }
                else
                {
                    // Without brackets the file name is taken as it stands.
                    datefix = text;
                }
                #endregion

                //alle zu exportierende Properties aus MappingTable holen
                var properties = tableType.GetProperties()
                    .Where(x => !Attribute.IsDefined(x, typeof(DoNotWriteExport)))
                    .ToList();

                //Wenn ExportColumns leer/null ist, alle Spaltennamen ermitteln, die in die csv geschrieben werden sollen
                if (exportColumns == null || exportColumns.Count == 0)
                {
                    // By default every exportable property is written except those marked
                    // LocalOnly. Properties marked DoNotWriteExport were already removed above, so
                    // neither kind appears unless columns are passed in. Headers then reference
                    // the same list, so the header line shows property names.
                    exportColumns = properties.Where(x => !Attribute.IsDefined(x, typeof(LocalOnly))).Select(x => x.Name).ToList();

                    exportColumnsHeaders = exportColumns;
                }

                // The chosen culture affects only decimal and double values; DateTime values use
                // ExportDateTimeFormat with the thread's culture.
                var culture = pluginConfig.ExportCulture == EExportCulture.CurrentCulture
                    ? CurrentCulture
                    : CultureInfo.InvariantCulture;

                // FileMode.Create overwrites an existing file of the same name. Two exports that
                // resolve to the same date-stamped name therefore keep only the second one. The
                // encoding comes from the project config.
                using (var stream = new FileStream(exportDir + "/" + datefix, FileMode.Create))
                using (var writer = new StreamWriter(stream, ConvertEEncodingToEncoding(ProjectConfig.ExportEncoding)))
                {
                    //Exportspaltennamen schreiben
                    if (writeExportColumnHeaders)
                    {
                        //Falls keine Exportcolumnnamen übergeben wurden
                        if (exportColumnsHeaders == null || exportColumnsHeaders.Count == 0)
                            exportColumnsHeaders = pluginConfig.ExportColumnsItems;

                        // Headers are joined with the configured separator and never quoted. When
                        // the caller passed no headers, the plugin's ExportColumnsItems are used.
                        var str = string.Join(pluginConfig.ExportCsvSeparator, exportColumnsHeaders);
                        if (putEndSemicolon)
                        {
                            // The trailing separator is added to the header as well, so the header
                            // and data lines keep the same number of fields.
                            str += pluginConfig.ExportCsvSeparator;
                        }

                        if (pluginConfig.ExportSetCarriageReturnBeforeLineFeed)
                        {
                            // The carriage return goes in front of the writer's own line
                            // terminator, which turns a "\n" newline into CRLF.
                            str += "\r";
                        }

                        writer.WriteLine(str);
                    }

                    for (var i = 0; i < items.Count; i++)
                    {
                        var item = items[i];
                        // Each item is stamped separately, so items written later may carry a
                        // later exportTime.
                        item.Set("exportTime", DateTime.Now);

                        var line = "";

                        // A custom template replaces the whole column logic: exportColumns,
                        // quoting, number culture and position padding are not applied.
                        // "@globalPosition" becomes the 1-based row number after the other
                        // placeholders have been filled.
                        if (!string.IsNullOrEmpty(pluginConfig.CustomExportReplacingString))
                        {
                            line = ReplacePlaceholdersWithValues(pluginConfig.CustomExportReplacingString, item)
                                .Replace("@globalPosition", (i + 1).ToString());
                        }

                        else
                        {
                            // Counts the fields written so far on this line, so a separator goes
                            // only between fields.
                            var columnIndex = 0;
                            foreach (var exportColumn in exportColumns)
                            {
                                string value;
                                object valueObj;

                                // "@globalPosition" is a pseudo-column that yields the 1-based row
                                // number. Its value is an int, so it is never quoted.
                                if (exportColumn.Equals("@globalPosition"))
                                {
                                    valueObj = (i + 1);
                                    value = valueObj.ToString();
                                }
                                else
                                {
                                    // Column names are matched case-insensitively against the
                                    // exportable properties only, so naming a DoNotWriteExport
                                    // property counts as not found. Columns passed in explicitly
                                    // may still include LocalOnly properties.
                                    var propertyInfo = properties.FirstOrDefault(x =>
                                        x.Name.Equals(exportColumn, StringComparison.OrdinalIgnoreCase));

                                    // An unknown column ends the export with an exception. The
                                    // using blocks then close the file with the lines already
                                    // written.
                                    if (propertyInfo == null)
                                        throw new ZalraRixException("Property " + exportColumn +
                                                                         " konnte nicht gefunden werden!");

                                    valueObj = propertyInfo.GetValue(item);
                                    // Numbers use the culture's default format without group
                                    // separators, e.g. 1234.5m gives "1234.5" in the invariant
                                    // culture and "1234,5" in a culture with a comma decimal
                                    // separator.
                                    switch (valueObj)
                                    {
                                        case decimal _:
                                            value = ((decimal)valueObj).ToString(culture);
                                            break;
                                        case double _:
                                            value = ((double)valueObj).ToString(culture);
                                            break;
                                        case DateTime _:
                                            // A nullable DateTime that holds a value is boxed as
                                            // DateTime, so it also takes this format.
                                            value = ((DateTime)valueObj).ToString(exportFormat.ExportDateTimeFormat);
                                            break;
                                        default:
                                            // With ExportPositionFillUpToLength = 5, a Position of
                                            // 42 becomes "00042". A null padding length compares
                                            // as not greater than 0 and leaves the value unpadded.
                                            if (fillPositionTo > 0 && exportColumn.Equals("Position",
                                                    StringComparison.OrdinalIgnoreCase))
                                                value = valueObj.ToString().PadLeft(fillPositionTo.Value, '0');
                                            else
                                                value = valueObj?.ToString() ?? "";
                                            // A null property value becomes an empty field.
                                            break;
                                    }
                                }

                                // The separator is added before every value except the first,
                                // including values that are empty.
                                if (columnIndex++ > 0)
                                    line += pluginConfig.ExportCsvSeparator;

                                // Only values whose runtime type is string are quoted, e.g. Ab
                                // becomes "Ab"; numbers, dates and the row number are not.
                                if (putStringsInQuotationMarks && valueObj is string)
                                    line += "\"" + value + "\"";
                                else
                                    line += value;
                            }
                        }

                        // The trailing separator applies to both the template line and the column
                        // line.
                        if (putEndSemicolon)
                        {
                            line += pluginConfig.ExportCsvSeparator;
                        }

                        if (pluginConfig.ExportSetCarriageReturnBeforeLineFeed)
                        {
                            line += "\r";
                        }

                        writer.WriteLine(line);

                        // Progress is reported after each line is written.
                        adapter?.InvokeProgressChangedEvent(i, 1);
                    }
                }
            }

            // Returns the same path the FileStream was opened with.
            return exportDir + "/" + datefix;
        }

        /// <summary>
        /// Ermittelt den Exportpfad des Plugins
        /// </summary>
        /// <param name="pluginConfig">PluginConfig aus welchem das Modulpfad extrahiert werden soll</param>
        public static string GetPluginExportPath(SmartPluginConfig pluginConfig)
        {
            // With the external SD card option, every plugin exports straight into the card path,
            // with no "export" subfolder. If that path is empty, the export is refused with an
            // exception.
            if (ProjectConfig.ExportToExternalSdCard)
            {
                if (!string.IsNullOrEmpty(ExternalSdCardPath))
                {
                    return ExternalSdCardPath;
                }

                throw new ZalraRixException("SD-Karte nicht gefunden!");
            }

            return Path.Combine(pluginConfig.ModulePath, "export");
        }


        /// <summary>
        /// Initialisiert die PreferenceEntries vom Projekt
        /// </summary>
        public static void InitAppPreferences()
        {
            // Every entry of every category is initialised first. The steps below read preference
            // values and so depend on the entries being set.
            foreach (var prefCat in ProjectConfig.PreferenceCategories)
            {
                foreach (var prefEntry in prefCat.Entries)
                {
                    InitAppPreferenceEntry(prefCat, prefEntry);
                }
            }
            // Runs after all entries are set, so it sees the stored language setting.
            RepairLanguageCodeInSettings();

            SmartUtilWs.SetWebserviceSettings();

            // License servers are only configured when an app licence entry exists. A missing
            // licence path preference falls back to the given default URL.
            if (HasPreferenceEntry<SPreferenceEntryAppLicence>(false))
                SmartUtilLicense.SetLicenseServers(new List<string> { CurrentSmartForm.GetPrefValue("appLicencePath", "http://licensing.example/activation") });

            // User name and device number are cached in static properties; an unset preference
            // gives an empty string.
            UserName = CurrentSmartForm.GetPrefValue("userName", "");
            DeviceNo = CurrentSmartForm.GetPrefValue("deviceNo", "");
        }

        /// <summary>
        /// Initialisiert die PreferenceEntries vom Projekt
        /// </summary>
        public static void InitAppPreferenceEntry(SPreferenceCategory prefCat, SPreferenceEntry prefEntry)
        {
            // Inter entries only group other entries. Each child's Category is set to the outer
            // category before recursing, so children nested at any depth point to the top-level
            // category.
            if (prefEntry is SPreferenceInterEntry interEntry)
            {
                foreach (var entry in interEntry.Entries)
                {
                    entry.Category = prefCat;
                    InitAppPreferenceEntry(prefCat, entry);
                }
            }
            else
            {
                // Only leaf entries are stored; inter entries are never passed to
                // SetAppPreferenceEntry themselves.
                SetAppPreferenceEntry(prefCat, prefEntry);

                if (prefEntry is SPreferenceEntryBackend)
                {
                    // The stored backend value must be an EBackend member name. An empty or
                    // unknown value makes Enum.Parse throw.
                    SetBackend((EBackend)Enum.Parse(typeof(EBackend), CurrentSmartForm.GetPrefValue(prefEntry.Key, "")));
                }
            }
        }


        /// <summary>
        /// Builds the local key, e.g. key "printer" with plugin 3, module 7 and page 2 gives
        /// "printer;3;7-2". Without a module it gives "printer;3-2", and with neither module nor
        /// page it gives "printer;3".
        /// </summary>
        public static string GeneratePrefEntryKeyForZalraRix(string key, int? pluginId, int? moduleId, int? pageId = null)
        {
            // Without a positive plugin id, or when the key already contains ";", the key is
            // returned unchanged. Calling this again on its own output therefore does nothing.
            if (pluginId is not > 0 || key != null && key.Contains(";"))
            {
                return key;
            }

            var pluginIdPostfix = $"{key};{pluginId}";
            var moduleIdPostfix = moduleId > 0 ? $"{pluginIdPostfix};{moduleId}" : pluginIdPostfix;
            var pageIdPostfix = pageId > 0 ? $"{moduleIdPostfix}-{pageId}" : moduleIdPostfix;
            return pageIdPostfix;
        }

        /// <summary>
        /// Builds a new Regex from the pattern on every call; a null key makes IsMatch throw.
        /// </summary>
        private static bool IsSControlBsPrefKey(string bsKey)
        {
            return new Regex(bsSControlPrefKeyPattern).IsMatch(bsKey);
        }

        private static bool IsAdgcBsPrefKey(string bsKey)
        {
            return new Regex(bsAdgcPrefKeyPattern).IsMatch(bsKey);
        }

        /// <summary>
        /// Expects a key that matched the SControl pattern. On a non-matching key the empty
        /// pluginId or pageId group makes int.Parse throw. Example: SControl 12, key "width",
        /// plugin short name "inv", module 4 and page 2 give
        /// "bs_sControl12_width_inv_module4_page2".
        /// </summary>
        public static string GenerateSControlPrefEntryKeyForWebService(string bsKey)
        {
            var regex = new Regex(bsSControlPrefKeyPattern);
            var match = regex.Match(bsKey);

            var pluginId = int.Parse(match.Groups["pluginId"].Value);
            var moduleId = match.Groups["moduleId"].Success ? int.Parse(match.Groups["moduleId"].Value) : (int?)null;
            var pageId = int.Parse(match.Groups["pageId"].Value);
            // The productManagement suffix is only appended when that optional group matched.
            var productManagement = match.Groups["productManagement"].Success ? match.Groups["productManagement"].Value : "";

            var pluginShortName = GetPluginShortName(pluginId);
            var sControlId = match.Groups["scontrolId"].Value;
            var prefKey = match.Groups["key"].Value;

            var wsKey = $"bs_sControl{sControlId}_{prefKey}_{pluginShortName}";
            if (moduleId.HasValue)
            {
                wsKey += $"_module{moduleId}";
            }

            wsKey += $"_page{pageId}";
            if (!string.IsNullOrEmpty(productManagement))
            {
                wsKey += $"_productManagement{productManagement}";
            }

            return wsKey;
        }

        /// <summary>
        /// Same scheme as the SControl variant, without the product management part. For example,
        /// column 5, key "visible", short name "inv" and page 1 give
        /// "bs_dgColumn5_visible_inv_page1".
        /// </summary>
        public static string GenerateAdgcPrefEntryKeyForWebService(string bsKey)
        {
            var regex = new Regex(bsAdgcPrefKeyPattern);
            var match = regex.Match(bsKey);

            var pluginId = int.Parse(match.Groups["pluginId"].Value);
            var moduleId = match.Groups["moduleId"].Success ? int.Parse(match.Groups["moduleId"].Value) : (int?)null;
            var pageId = int.Parse(match.Groups["pageId"].Value);

            var pluginShortName = GetPluginShortName(pluginId);
            var dgColumnId = match.Groups["dgColumnId"].Value;
            var prefKey = match.Groups["key"].Value;

            var wsKey = $"bs_dgColumn{dgColumnId}_{prefKey}_{pluginShortName}";
            if (moduleId.HasValue)
            {
                wsKey += $"_module{moduleId}";
            }

            wsKey += $"_page{pageId}";

            return wsKey;
        }

        /// <summary>
        /// The SControl and datagrid-column patterns are tried before the generic scheme, so keys
        /// matching either never reach the ";" parsing below.
        /// </summary>
        public static string GeneratePrefEntryKeyForWebService(string key, int? pluginId, int? moduleId, int? pageId)
        {
            if (IsSControlBsPrefKey(key))
            {
                return GenerateSControlPrefEntryKeyForWebService(key);
            }

            if (IsAdgcBsPrefKey(key))
            {
                return GenerateAdgcPrefEntryKeyForWebService(key);
            }

            // A key that already carries ids is split back into its parts. The embedded ids must
            // equal the ids passed in, otherwise the export stops. Only the bare key is kept, e.g.
            // "printer;3;7-2" with (3, 7, 2) continues as "printer".
            if (key.Contains(";"))
            {
                var match = new Regex("^(?<Key>[^;]+)(;(?<PluginId>\\d+))(;(?<ModuleId>\\d+))?(-(?<PageId>\\d+))?$").Match(key);
                var prefKey = match.Groups["Key"].Value;
                var pId = int.Parse(match.Groups["PluginId"].Value);
                var mId = match.Groups["ModuleId"].Success ? int.Parse(match.Groups["ModuleId"].Value) : (int?)null;
                var pgId = match.Groups["PageId"].Success ? int.Parse(match.Groups["PageId"].Value) : (int?)null;

                if (pId != pluginId || mId != moduleId || pgId != pageId)
                    throw new Exception("Fehler beim exportieren der Preferences (" + key + ")");
                key = prefKey;
            }

            var baseWsKey = $"bs_{key}";

            // Without a positive plugin id, the result is just "bs_" plus the key, e.g.
            // "bs_printer".
            if (pluginId is not > 0)
            {
                return baseWsKey;
            }

            // Module and page suffixes are each added only when positive, e.g. plugin 3 with short
            // name "inv", module 7 and page 2 gives "bs_printer_inv_module7_page2". The reverse
            // parser only accepts keys and short names without "_".
            var pluginKey = $"{baseWsKey}_{GetPluginShortName(pluginId.Value)}";

            if (moduleId > 0)
            {
                pluginKey += $"_module{moduleId}";
            }

            if (pageId > 0)
            {
                pluginKey += $"_page{pageId}";
            }

            return pluginKey;
        }

        /// <summary>
        /// Builds a new Regex from the web service SControl pattern on every call.
        /// </summary>
        private static bool IsSControlWsPrefKey(string wsKey)
        {
            return new Regex(wsSControlPrefKeyPattern).IsMatch(wsKey);
        }

        private static bool IsAdgcWsPrefKey(string wsKey)
        {
            return new Regex(wsAdgcPrefKeyPattern).IsMatch(wsKey);
        }

        /// <summary>
        /// The plugin is found by comparing each configured plugin's short name with the name in
        /// the key; if none matches, a null plugin id goes to FindSControl. The module part is not
        /// read. ProductManagement must be an EProductManagement member name.
        /// </summary>
        public static string ConvertSControlPreferenceKeyFromWebServiceToZalraRix(string wsKey)
        {
            var regex = new Regex(wsSControlPrefKeyPattern);
            var match = regex.Match(wsKey);

            var sControlId = int.Parse(match.Groups["SControlId"].Value);
            var pluginId = ProjectConfig.PluginConfigs.FirstOrDefault(x => GetPluginShortName(x.Id) == match.Groups["PluginName"].Value)?.Id;
            var pageId = int.Parse(match.Groups["PageId"].Value);
            var sControl = FindSControl(pluginId, pageId, sControlId);

            var productManagement = match.Groups["ProductManagement"].Success
                ? (EProductManagement?)Enum.Parse(typeof(EProductManagement), match.Groups["ProductManagement"].Value)
                : null;

            var key = match.Groups["Key"].Value;

            return GenerateSControlPreferenceKey(sControl, key, productManagement);
        }

        /// <summary>
        /// Unlike the SControl variant, an unknown plugin short name throws at pluginId.Value. A
        /// page without an SDataGrid throws at First. Only the first datagrid on the page is
        /// searched, and an unknown column id passes null on.
        /// </summary>
        public static string ConvertAdgcPreferenceKeyFromWebServiceToZalraRix(string wsKey)
        {
            var regex = new Regex(wsAdgcPrefKeyPattern);
            var match = regex.Match(wsKey);

            var adgcId = int.Parse(match.Groups["AdgcId"].Value);
            var pluginId = ProjectConfig.PluginConfigs.FirstOrDefault(x => GetPluginShortName(x.Id) == match.Groups["PluginName"].Value)?.Id;
            var pageId = int.Parse(match.Groups["PageId"].Value);
            var datagrid = (SDataGrid)FindScm(pluginId.Value, pageId).SControls.OfType<SDataGrid>().First();
            var adgc = datagrid.AdditionalDatagridColumns.Find(x => x.Id == adgcId);

            var key = match.Groups["Key"].Value;

            return GenerateAdditionalDataGridColumnPreferenceKey(adgc, datagrid, key);
        }

        /// <summary>
        /// Reverses GeneratePrefEntryKeyForWebService, checking the same special patterns first.
        /// </summary>
        public static string ConvertPreferenceKeyFromWebServiceToZalraRix(string wsKey)
        {
            if (IsSControlWsPrefKey(wsKey))
            {
                return ConvertSControlPreferenceKeyFromWebServiceToZalraRix(wsKey);
            }

            if (IsAdgcWsPrefKey(wsKey))
            {
                return ConvertAdgcPreferenceKeyFromWebServiceToZalraRix(wsKey);
            }

            var regex = new Regex("^bs_(?<Key>[^_]+)(_(?<PluginName>[^_]+))?(_module(?<ModuleId>[\\d]+))?(_page(?<PageId>[\\d]+))?$");
            if (!regex.IsMatch(wsKey))
            {
                // Keys outside the generic "bs_" layout give null, so callers must handle a
                // missing result.
                return null;
            }

            var match = regex.Match(wsKey);

            var key = match.Groups["Key"].Value;
            var pluginName = match.Groups["PluginName"].Value;
            if (string.IsNullOrEmpty(pluginName))
            {
                // A key without a plugin part maps to the bare key, e.g. "bs_printer" gives
                // "printer".
                return key;
            }

            var pluginId = ProjectConfig.PluginConfigs.FirstOrDefault(x => GetPluginShortName(x.Id) == pluginName)?.Id;

            if (!pluginId.HasValue)
            {
                // An unknown plugin short name also yields only the bare key, dropping the module
                // and page parts.
                return key;
            }

            int? moduleId = null;
            int? pageId = null;
            // An unmatched group is empty, so TryParse fails and the id stays null.
            if (int.TryParse(match.Groups["ModuleId"].Value, out var intModuleId))
            {
                moduleId = intModuleId;
            }

            if (int.TryParse(match.Groups["PageId"].Value, out var intPageId))
            {
                pageId = intPageId;
            }

            // For example, "bs_printer_inv_module7_page2", where "inv" is plugin 3, gives
            // "printer;3;7-2".
            return GeneratePrefEntryKeyForZalraRix(key, pluginId.Value, moduleId, pageId);
        }


        #region Einstellungsberichte

        /// <summary>
        /// Schreibt alle App-Preferences in die angegebene Stelle
        /// </summary>
        /// <param name="directory">Pfad</param>
        /// <param name="fileName">Dateiname</param>
        public static void WriteAppPreferencesToFile(string directory, string fileName)
        {
            // The first line names the project through both translated app titles.
            var lines = new List<string>
            {
                "App-Preferences für Projekt '" + Translate(ProjectConfig.AppTitle1, true) + " " +
                Translate(ProjectConfig.AppTitle2, true) + "'"
            };
            // Categories are written in Position order, each preceded by a blank line.
            foreach (var cat in ProjectConfig.PreferenceCategories.OrderBy(x => x.Position))
            {
                lines.Add("");
                
                lines.Add("Kategorie '" + Translate(cat.Title, true) + "'");
                var entries = cat.Entries.OrderBy(x => x.Position).ToList();

                foreach (var prefEntry in entries)
                {
                    var entriesToWrite = new List<SPreferenceEntry>();

                    // Inter entries are expanded one level only, with their children sorted by
                    // Position. A nested inter entry is passed on as it is, unlike the recursive
                    // walk in InitAppPreferenceEntry.
                    if (prefEntry is SPreferenceInterEntry interEntry)
                    {
                        entriesToWrite.AddRange(interEntry.Entries.OrderBy(x => x.Position));
                    }
                    else
                    {
                        entriesToWrite.Add(prefEntry);
                    }

                    foreach (var entry in entriesToWrite)
                    {
                        // WriteAppPreferenceEntry appends its output to the shared lines list, so
                        // the list order is the file order.
                        WriteAppPreferenceEntry(entry, cat, lines);
                    }
                }
            }

            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            // File.WriteAllLines replaces any existing file and writes UTF-8 without a byte order
            // mark.
            File.WriteAllLines(Path.Combine(directory, fileName), lines.ToArray());
        }
        #endregion
    }
}
