/*
 * Turns configured identifiers into display or query text, reads objects from XML and project
 * configuration from JSON or XML, and builds the app's directory layout. Value replacement reads a
 * data object or a type member, then formats it by culture and control settings.
 * CreateCoreDirectories fills the static path fields, so it must run before
 * CreateModuleDirectories and the parameterless DeserializeProjectConfig, which build paths from
 * them. After the project configuration is deserialized, the object graph gets its parent and
 * owner back-references so later code can walk from a control up to its plugin configuration.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.PopupMenu;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util.Json;
using Seldanix.Decoding.Scanner;
using ExcelDataReader;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Xamarin.Essentials;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtil
    {
        /// <summary>
        /// Builds the text shown for a control from the value stored under identifier in the data
        /// object, choosing the format by the value's runtime type and the control's type.
        /// </summary>
        public static string GetReplacingString(SControl sc, SDataClass current, string identifier)
        {
            // An empty identifier means the configuration is incomplete, so this fails at once
            // instead of returning a blank.
            if (string.IsNullOrEmpty(identifier))
            {
                throw new ZalraRixException(
                    "Es wurde kein Identifier angegeben. Bitte überprüfen Sie die Config."
                );
            }

            // Only date controls flagged to fall back to now get a default; for example, a format
            // of dd.MM.yyyy yields today's date. Every other control falls back to an empty
            // string.
            var defaultValue =
                sc is SControlDate controlEditDate && controlEditDate.SetToDateTimeNowIfDataSourceIsEmpty
                    ? DateTime.Now.ToString(controlEditDate.DateFormat, CurrentCulture)
                    : "";

            // A null data object or a null stored value both give the default; otherwise the value
            // is matched by type. Booleans become "1" or "0" unless the control asks for
            // true/false notation. Strings have the literal two-character escape sequences \r\n
            // and \t turned into a real line break and tab.
            return current?.Get(identifier) == null
                ? defaultValue
                : current.Get(identifier) switch
                {
                    double d => d.ToString(CurrentCulture),
                    int i => i.ToString(CurrentCulture),
                    DateTime date => date switch
                    {
                        { } when sc is SControlDate controlDate => date.ToString(
                            controlDate.DateFormat,
                            CurrentCulture
                        ),
                        { } when sc is SControlTime controlTime => date.ToString(
                            controlTime.TimeFormat,
                            CurrentCulture
                        ),
                        _ => date.ToString()
                    },
                    bool b when !sc.UseTrueFalseNotationForBoolDataSource => b ? "1" : "0",
                    string value => value.Replace("\\r\\n", "\r\n").Replace("\\t", "\t"),
                    _ => current.Get(identifier).ToString()
                };
        }

        /// <summary>
        /// Reads a named property, or failing that a public field, from any object by reflection
        /// and formats it through FormatReplacingString. A property wins when both exist with the
        /// same name.
        /// </summary>
        public static string GetReplacingString(
            object ob,
            string identifier,
            string defaultValue,
            string format,
            bool escapeSqlChars = false,
            bool useInvariantCulture = false
        )
        {
            if (string.IsNullOrEmpty(identifier))
            {
                throw new ZalraRixException(
                    "Es wurde kein Identifier angegeben. Bitte überprüfen Sie die Config."
                );
            }

            // A null default is replaced by the project-wide text for null, so callers can pass
            // null to get the configured placeholder.
            defaultValue ??= ProjectConfig.ReplacingDefaultStringForNull;

            if (ob == null)
            {
                return defaultValue;
            }

            object replacingValue;

            // An identifier that is neither a property nor a field is a configuration error and
            // throws, unlike a null object or a null value, which both return the default.
            if (HasProperty(ob.GetType(), identifier))
            {
                replacingValue = GetPropertyValue(ob, identifier);
            }
            else if (HasField(ob.GetType(), identifier))
            {
                replacingValue = GetFieldValue(ob, identifier);
            }
            else
            {
                throw new ZalraRixException(
                    "Attribut " + identifier + " unbekannt für Typ " + ob.GetType().Name + "!"
                );
            }

            if (replacingValue == null)
            {
                return defaultValue;
            }

            return FormatReplacingString(replacingValue, format, escapeSqlChars, useInvariantCulture);
        }

        /// <summary>
        /// Formats a value for output: numbers and dates use format and the chosen culture, and
        /// everything else uses ToString, optionally run through SmartHelper.EscapeChars when the
        /// text goes into SQL.
        /// </summary>
        public static string FormatReplacingString(
            object replacingValue,
            string format,
            bool escapeSqlChars = false,
            bool useInvariantCulture = false
        )
        {
            // Either the caller's flag or the internal setting forces the invariant culture; for
            // example, 3.5 with format "0.00" gives "3.50" there, but "3,50" under a culture with
            // a comma separator.
            var cultureInfo =
                useInvariantCulture || UseInvariantCultureForReplacingInternally
                    ? CultureInfo.InvariantCulture
                    : CurrentCulture;

            // Only double, decimal, float and int take the format string; long or other numeric
            // types fall to the default branch and ignore it. A date with no format uses
            // dd.MM.yyyy.
            return replacingValue switch
            {
                double doubleValue => doubleValue.ToString(format, cultureInfo),
                decimal decimalValue => decimalValue.ToString(format, cultureInfo),
                float floatValue => floatValue.ToString(format, cultureInfo),
                int intValue => intValue.ToString(format, cultureInfo),
                DateTime dateTimeValue
                    => dateTimeValue.ToString(
                        !string.IsNullOrEmpty(format) ? format : "dd.MM.yyyy",
                        cultureInfo
                    ),
                _
                    => escapeSqlChars
                        ? SmartHelper.EscapeChars(replacingValue.ToString())
                        : replacingValue.ToString()
            };
        }

        /// <summary>
        /// Hashes a password the same way webservice payloads are hashed, after encoding it as
        /// UTF-8.
        /// </summary>
        public static string GeneratePasswordHash(string password)
        {
            return GenerateWebserviceHash(Encoding.UTF8.GetBytes(password));
        }

        /// <summary>
        /// Chains two hashes: the SHA-1 result string from SmartHelper is UTF-8 encoded and hashed
        /// with MD5, and that result is upper-cased. Both sides of a comparison must use this same
        /// chain to match.
        /// </summary>
        public static string GenerateWebserviceHash(byte[] plainText)
        {
            return SmartHelper.GetMd5(Encoding.UTF8.GetBytes(SmartHelper.GetSha1(plainText))).ToUpper();
        }

        /// <summary>
        /// Builds an object of the given type from the XML reader's current position by matching
        /// element names to its fields and properties and converting each text node. Non-primitive,
        /// non-enum members are read by recursing with the member's type.
        /// </summary>
        public static object ReadXmlObjectDatabase(XmlReader reader, Type type)
        {
            var obj = SmartHelper.GetNewInstanceOfType(type);

            // The member lookup is null for generic types; every use below is guarded by the
            // IsGenericType checks, so nothing is looked up for them.
            var memberDictionary = GetMemberDictionary(type);

            // These three locals carry state between loop iterations: the member that the next
            // text node is written into, and whether an unknown element is being skipped until its
            // closing tag.
            MemberInfo writeMemberInfo = null;
            var omitting = false;
            var omittingName = "";

            // Reading continues until an end element whose name matches
            // DataAccess.CsProductType.Name, compared without regard to case, or until the end of
            // the input.
            while (
                reader.NodeType != XmlNodeType.EndElement
                || !reader.Name.Equals(DataAccess.CsProductType.Name, StringComparison.OrdinalIgnoreCase)
            )
            {
                reader.Read();
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Empty elements, elements inside a skipped element and generic target
                        // types never select a member, so their content is not written.
                        if (!reader.IsEmptyElement && !omitting && !type.IsGenericType)
                        {
                            try
                            {
                                // An exact element name is tried first, then the same name with
                                // the first letter upper-cased; for example, an element named
                                // price maps to a member Price.
                                var memberName = memberDictionary.ContainsKey(reader.Name)
                                    ? reader.Name
                                    : SmartHelper.GetFirstCharToUpper(reader.Name);

                                // An unknown name throws KeyNotFoundException here, and the catch
                                // below turns it into skip mode.
                                writeMemberInfo = memberDictionary[memberName];
                                var readMemberType = writeMemberInfo.MemberType == MemberTypes.Field
                                    ? ((FieldInfo)writeMemberInfo).FieldType
                                    : ((PropertyInfo)writeMemberInfo).PropertyType;

                                // Simple and nullable simple types do nothing here: their value
                                // arrives with the following text node and is written there
                                // through writeMemberInfo.
                                switch (readMemberType.ToString())
                                {
                                    case "System.String":
                                    case "System.Int32":
                                    case "System.Nullable`1[System.Int32]":
                                    case "System.Double":
                                    case "System.Nullable`1[System.Double]":
                                    case "System.Decimal":
                                    case "System.Nullable`1[System.Decimal]":
                                    case "System.Boolean":
                                    case "System.Nullable`1[System.Boolean]":
                                    case "System.Char":
                                    case "System.Nullable`1[System.Char]":
                                        break;

                                    default:
                                        // Enums are written by the text branch like simple values;
                                        // every other type is read as a nested object by a
                                        // recursive call that consumes the reader.
                                        if (!readMemberType.IsEnum)
                                        {
                                            if (writeMemberInfo.MemberType == MemberTypes.Field)
                                            {
                                                ((FieldInfo)writeMemberInfo).SetValue(
                                                    obj,
                                                    ReadXmlObjectDatabase(reader, readMemberType)
                                                );
                                            }
                                            else
                                            {
                                                ((PropertyInfo)writeMemberInfo).SetValue(
                                                    obj,
                                                    ReadXmlObjectDatabase(reader, readMemberType)
                                                );
                                            }
                                        }

                                        break;
                                }
                            }
                            catch (KeyNotFoundException)
                            {
                                // Skipping starts only for non-empty unknown elements, since an
                                // empty one has no closing tag that would end it.
                                if (!reader.IsEmptyElement)
                                {
                                    omitting = true;
                                    omittingName = reader.Name;
                                }
                            }
                        }

                        break;

                    case XmlNodeType.Text:
                        // Text is written into the most recently selected member, converted by
                        // SmartHelper.ConvertStringToType from that member's declared type.
                        if (!omitting && !type.IsGenericType && writeMemberInfo != null)
                        {
                            if (writeMemberInfo.MemberType == MemberTypes.Field)
                            {
                                ((FieldInfo)writeMemberInfo).SetValue(
                                    obj,
                                    SmartHelper.ConvertStringToType(writeMemberInfo, reader.Value)
                                );
                            }
                            else
                            {
                                ((PropertyInfo)writeMemberInfo).SetValue(
                                    obj,
                                    SmartHelper.ConvertStringToType(writeMemberInfo, reader.Value)
                                );
                            }
                        }

                        break;

                    case XmlNodeType.EndElement:

                        // Skip mode ends only at the closing tag with the same name as the element
                        // that started it.
                        if (omitting && reader.Name.Equals(omittingName))
                        {
                            omitting = false;
                            omittingName = "";
                        }

                        break;
                }

                // Stops at the end of input so truncated XML returns the partly filled object
                // instead of looping forever.
                if (reader.ReadState == ReadState.EndOfFile)
                {
                    break;
                }
            }

            return obj;
        }

        /// <summary>
        /// Returns a name-to-member map of a type's public fields and properties, cached across
        /// calls by the type's simple name. Generic types return null.
        /// </summary>
        public static Dictionary<string, MemberInfo> GetMemberDictionary(Type type)
        {
            if (type.IsGenericType)
            {
                return null;
            }

            // The shared cache is created lazily on first use.
            classMemberInfoDict ??=
                new ConcurrentDictionary<string, Dictionary<string, MemberInfo>>();
            Dictionary<string, MemberInfo> memberDictionary;

            // A cached entry is reused by simple name, so later calls skip reflection.
            if (classMemberInfoDict.ContainsKey(type.Name))
            {
                memberDictionary = classMemberInfoDict[type.Name];
            }
            else
            {
                var memberInfo = type.GetMembers();
                // ToDictionary throws if two members share a name.
                memberDictionary = memberInfo
                    .Where(memberInfo => memberInfo.MemberType == MemberTypes.Field || memberInfo.MemberType == MemberTypes.Property)
                    .ToDictionary(memberInfo => memberInfo.Name, memberInfo => memberInfo);
                // TryAdd keeps whichever entry was stored first if another thread added the same
                // name in between.
                classMemberInfoDict.TryAdd(type.Name, memberDictionary);
            }

            return memberDictionary;
        }

        /// <summary>
        /// Picks the first enabled splitter, in configured order, that may handle the barcode type
        /// and whose CheckMatch accepts the barcode. Returns null when none does.
        /// </summary>
        public static BaseBarcodeSplitter MatchBarcodeToBarcodeSplitter(
            SControlIO scIO,
            string barcode,
            DecodeEventArgs.BarcodeType barcodeType
        )
        {
            // only use enabled splitters
            IEnumerable<BaseBarcodeSplitter> splitters = scIO.BarcodeSplitters.Where(
                (x) => x.IsCurrentlyEnabled()
            );

            // filter for usable splitters based on barcode type and barcode input mode
            if (barcodeType == DecodeEventArgs.BarcodeType.None)
            {
                // A type of None is treated as input with no scanner type, so splitters limited to
                // Scan mode are left out.
                splitters = splitters.Where((x) => x.BarcodeInputMode != BarcodeInputMode.Scan).ToList();
            }
            else
            {
                // Scanned input excludes Manual-only splitters. A plain splitter with an empty
                // type list accepts every type; GS1 splitters need a GS1 type; ASC06 needs Data
                // Matrix; Hiltes needs Interleaved 2 of 5. AutoIdent and HIBC splitters accept any
                // type.
                splitters = splitters
                    .Where(
                        (x) =>
                            x.BarcodeInputMode != BarcodeInputMode.Manual
                            && (
                                (
                                    x is BarcodeSplitter barcodeSplitter
                                    && (
                                        barcodeSplitter.BarcodeTypes.Count == 0
                                        || barcodeSplitter.BarcodeTypes.Contains(barcodeType)
                                    )
                                )
                                || (x is GS1BarcodeSplitter && DecodeEventArgs.IsGS1(barcodeType))
                                || x is AutoIdentBarcodeSplitter
                                || x is HIBCBarcodeSplitter
                                || (
                                    x is ASC06BarcodeSplitter
                                    && barcodeType == DecodeEventArgs.BarcodeType.Datamatrix
                                )
                                || (
                                    x is HiltesBarcodeSplitter
                                    && barcodeType == DecodeEventArgs.BarcodeType.Code25Interleaved
                                )
                            )
                    )
                    .ToList();
            }

            return splitters.FirstOrDefault((x) => x.CheckMatch(barcode, barcodeType));
        }

        /// <summary>
        /// Counts the digits after the current culture's decimal separator; for example, "12,345"
        /// with a comma separator gives 3, and "12" gives 0.
        /// </summary>
        public static int GetDecimalPlaces(string decimalString)
        {
            var splitNumber = decimalString.Split(Convert.ToChar(CurrentCulture.NumberFormat.NumberDecimalSeparator));
            return splitNumber.Length <= 1
                ? 0
                : splitNumber[1].Length;
        }

        /// <summary>
        /// Decides whether bundled files must be recopied. It answers true when no form is set, for
        /// test forms, when the app title contains a fixed marker text, or when a debugger is
        /// attached.
        /// </summary>
        public static bool HasAppVersionChangedOrIsDebug()
        {
            if (CurrentSmartForm == null)
            {
                return true;
            }

            if (CurrentSmartForm is ITestSmartForm)
            {
                return true;
            }


            if (ProjectConfig?.AppTitle2 != null && ProjectConfig.AppTitle2.Contains("Mirorex"))
            {
                return true;
            }

            // The stored app and assembly versions are compared with the running ones; an empty
            // stored value counts as changed, so a first start also returns true.
            var oldVersionCore = CurrentSmartForm.GetPrefValue<string>("currentAppVersion", "");
            var oldAssemblyVersionCore = CurrentSmartForm.GetPrefValue<string>(
                "currentAssemblyVersion",
                ""
            );

            return Debugger.IsAttached
                || oldVersionCore != VersionTracking.CurrentVersion
                || oldAssemblyVersionCore != Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Writes the stream to filePath unless the file exists and neither forceCreate nor a
        /// detected version change (when forceCreateOnVersionChange is set) calls for a rewrite.
        /// </summary>
        public static void CreateFileFromStream(
            string filePath,
            Stream assetConfigStream,
            bool forceCreate = false,
            bool forceCreateOnVersionChange = true
        )
        {
            // copy assets if versions changed | force create | *file doesnt exist*
            if (File.Exists(filePath) && !forceCreate)
            {
                // if versions havent changed
                if (!forceCreateOnVersionChange || !HasAppVersionChangedOrIsDebug())
                {
                    return;
                }
            }

            // Delete and copy errors are swallowed, so on failure the old file may be gone and
            // callers get no signal.
            try
            {
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                // The copy starts at the stream's current position, and the caller keeps ownership
                // of that stream.
                using (FileStream fileStream = new FileStream(filePath, FileMode.Create))
                {
                    assetConfigStream.CopyTo(fileStream);
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Ensures the directory exists and returns its absolute path, which callers store and
        /// build child paths from.
        /// </summary>
        public static string CreateDirectory(string path)
        {
            DirectoryInfo dirInfo = new DirectoryInfo(path);

            if (!dirInfo.Exists)
            {
                dirInfo.Create();
            }

            return dirInfo.FullName;
        }

        /// <summary>
        /// Creates a plugin's folder under RootDataDir, plus its standard subfolders, and stores
        /// the folder's path on the plugin configuration. RootDataDir must already be set by
        /// CreateCoreDirectories.
        /// </summary>
        public static void CreateModuleDirectories(SmartPluginConfig pluginConfig)
        {
            var moduleDir = CreateDirectory(RootDataDir + "/" + pluginConfig.ModuleName);

            // Only the master-data module gets a config subfolder here; other modules do not.
            if (pluginConfig.ModuleName == "de.seldanix.basemasterdata")
            {
                CreateDirectory(moduleDir + "/config");
            }

            // existing default dirs
            CreateDirectory(moduleDir + "/import");
            CreateDirectory(moduleDir + "/export");
            CreateDirectory(moduleDir + "/images");
            CreateDirectory(moduleDir + "/lang");
            pluginConfig.ModulePath = moduleDir;
        }

        /// <summary>
        /// Sets all static root, plugin, database, log and cache paths and creates their folders;
        /// later path building in this class depends on these fields.
        /// </summary>
        public static void CreateCoreDirectories(string root, string appName)
        {
            RootDir = CreateDirectory(root);

            AppIdentifier = appName;
            // A per-app subfolder is used only when multi-app support and SD card use are both on
            // and a name is given; otherwise everything lives directly under root.
            AppRootDir =
                EnableMultiAppSupport && UseSDCard && !string.IsNullOrEmpty(appName)
                    ? CreateDirectory(root + "/" + appName)
                    : RootDir;

            RootDataDir = CreateDirectory(AppRootDir + "/data");
            RootUpdateDir = CreateDirectory(AppRootDir + "/update");

            CorePluginDir = CreateDirectory(RootDataDir + "/de.seldanix.coreplugin");
            MasterDataPluginDir = CreateDirectory(RootDataDir + "/de.seldanix.basemasterdata");
            CoreConfigPath = CreateDirectory(CorePluginDir + "/config");
            CoreLicensePath = CoreConfigPath + "/license.xml";
            CreateDirectory(MasterDataPluginDir + "/config");
            CoreDatabasesDir = CreateDirectory(CorePluginDir + "/database");
            // The database and log file paths are only assigned here; the files themselves are not
            // created.
            DataAccess.DataCaptureDbFilePath = CoreDatabasesDir + "/datacapture.db";
            DataAccess.MasterdataDbFilePath = CoreDatabasesDir + "/masterdata.db";
            DataAccess.LanguageCoreDbFilePath = CoreDatabasesDir + "/corelanguage.db";
            DataAccess.LanguageProjectDbFilePath = CoreDatabasesDir + "/language.db";

            CoreLogFilesDir = CreateDirectory(CorePluginDir + "/log");
            CoreLogFilePath = CoreLogFilesDir + "/log.txt";
            CoreLogcatLogFilePath = CoreLogFilesDir + "/logcat.txt";

            CreateDirectory(CorePluginDir + "/resources");
            CreateDirectory(CorePluginDir + "/resources/images");
            CreateDirectory(MasterDataPluginDir + "/resources");
            CreateDirectory(MasterDataPluginDir + "/resources/images");
            CreateDirectory(MasterDataPluginDir + "/import");
            CoreCachePath = CreateDirectory(CorePluginDir + "/cache");
            CoreCacheImagesPath = CreateDirectory(CoreCachePath + "/images");
        }

        /// <summary>
        /// Chooses the configuration format from the bundled assets; JSON is preferred when both
        /// files exist, and having neither throws.
        /// </summary>
        public static EDataFormat GetProjectConfigDataFormat()
        {
            if (CurrentSmartForm.GetAssetList("").Contains("ProjectConfig.json"))
            {
                return EDataFormat.Json;
            }

            if (CurrentSmartForm.GetAssetList("").Contains("ProjectConfig.xml"))
            {
                return EDataFormat.Xml;
            }

            throw new ZalraRixException("ProjectConfig nicht gefunden!");
        }

        /// <summary>
        /// Derives the file name from the format enum's name in lower case, for example Json gives
        /// ProjectConfig.json.
        /// </summary>
        public static string GetProjectConfigFileName()
        {
            return "ProjectConfig." + GetProjectConfigDataFormat().ToString().ToLower();
        }

        /// <summary>
        /// Loads the project configuration copied to the master-data config folder, picking the
        /// format from the bundled assets, with back-references set.
        /// </summary>
        public static SmartProjectConfig DeserializeProjectConfig()
        {
            var dataFormat = GetProjectConfigDataFormat();
            var filename = GetProjectConfigFileName();
            var path = MasterDataPluginDir + "/config/" + filename;
            var result = DeserializeProjectConfig(path, dataFormat);

            return result;
        }

        /// <summary>
        /// Reads a project configuration in the given format and, unless setReferences is false,
        /// links children back to their owners. Unknown formats return null before any linking.
        /// </summary>
        public static SmartProjectConfig DeserializeProjectConfig(
            string path,
            EDataFormat dataFormat,
            bool setReferences = true,
            List<DeserializationError> deserializationErrors = null
        )
        {
            SmartProjectConfig result;

            switch (dataFormat)
            {
                case EDataFormat.Json:
                {
                    var fileText = File.ReadAllText(path);

                    // Auto type names let polymorphic members keep their concrete classes, and
                    // JsonKnownTypesBinder controls which type names resolve. Nulls in the file
                    // leave defaults in place.
                    var serializerSettings = new JsonSerializerSettings
                    {
                        Formatting = Newtonsoft.Json.Formatting.None,
                        TypeNameHandling = TypeNameHandling.Auto,
                        ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                        NullValueHandling = NullValueHandling.Ignore,
                        SerializationBinder = new JsonKnownTypesBinder(),
                    };
                    // Enums are read from their names, and colors go through the custom converter.
                    serializerSettings.Converters.Add(new StringEnumConverter());
                    serializerSettings.Converters.Add(new JsonColorConverter());
                    result = JsonConvert.DeserializeObject<SmartProjectConfig>(fileText, serializerSettings);

                    break;
                }

                case EDataFormat.Xml:
                {
                    using FileStream fileStream = new FileStream(path, FileMode.Open);
                    // The XML path is the only one that reports problems into
                    // deserializationErrors; the JSON path ignores that list.
                    result = DeserializeProjectConfigReadXmlTextReader(fileStream, deserializationErrors);

                    break;
                }

                default:
                    return null;
            }

            if (!setReferences)
            {
                return result;
            }

            // Each control gets its owning screen, and each screen gets its plugin configuration,
            // so code can walk upward from a control.
            foreach (var pluginConfig in result.PluginConfigs)
            {
                foreach (var scm in pluginConfig.Scms)
                {
                    scm.PluginConfig = pluginConfig;

                    foreach (var sc in scm.SControls)
                    {
                        sc.Scm = scm;
                    }

                    // Top-level popup entries get a null parent, and nested entries get their
                    // containing entry.
                    SetParentReferenceForPopupMenus(null, scm.PopupMenuEntries);

                    // Every action list of a screen gets the whole list of that screen's action
                    // lists, so lists can find their siblings.
                    foreach (var actionList in scm.PageActionLists)
                    {
                        actionList.ActionLists = scm.PageActionLists;
                    }
                }

                pluginConfig.ProjectConfig = result;
            }

            // Main menu nodes and preference entries are linked the same way, and project-wide
            // action lists share their own list.
            SetParentReferenceForMainMenuNodes(null, result.MainMenuNodes);
            SetParentReferenceForPreferences(result.PreferenceCategories);

            foreach (var actionList in result.ProjectActionLists)
            {
                actionList.ActionLists = result.ProjectActionLists;
            }

            return result;
        }

        /// <summary>
        /// Recursively sets each popup entry's parent, starting with the given parent for the top
        /// level; subEntries must not be null.
        /// </summary>
        public static void SetParentReferenceForPopupMenus(
            SPopupMenuEntry parent,
            List<SPopupMenuEntry> subEntries
        )
        {
            foreach (var popupEntry in subEntries)
            {
                popupEntry.Parent = parent;

                if (popupEntry.HasSubEntries())
                {
                    SetParentReferenceForPopupMenus(popupEntry, popupEntry.SubEntries);
                }
            }
        }

        /// <summary>
        /// Points every entry of each category back at its category; categories without entries are
        /// skipped.
        /// </summary>
        public static void SetParentReferenceForPreferences(List<SPreferenceCategory> categories)
        {
            foreach (var category in categories.Where(x => x.HasEntries()))
            {
                foreach (var entry in category.Entries)
                {
                    entry.Category = category;
                }
            }
        }

        /// <summary>
        /// Recursively sets each main menu node's parent, descending only into nodes that report
        /// sub menus.
        /// </summary>
        public static void SetParentReferenceForMainMenuNodes(
            SmartMainMenuNode parent,
            List<SmartMainMenuNode> subMenus
        )
        {
            foreach (var subMenu in subMenus)
            {
                subMenu.Parent = parent;

                if (subMenu.HasSubMenus())
                {
                    SetParentReferenceForMainMenuNodes(subMenu, subMenu.SubMenus);
                }
            }
        }

        /// <summary>
        /// Maps simple type names to the configuration classes in this assembly's SmartClasses,
        /// PopupMenu and Preferences namespaces. Compiler-generated types are left out.
        /// </summary>
        public static Dictionary<string, Type> GetAllSmartClassesTypesDictionary()
        {
            var smartClasses = Assembly
                .GetExecutingAssembly()
                .GetTypes()
                .Where(
                    x =>
                        !x.IsDefined(typeof(CompilerGeneratedAttribute), false)
                        && x.Namespace != null
                        && (
                            x.Namespace.StartsWith("BaseMasterData.Shared.SmartClasses")
                            || x.Namespace.StartsWith("BaseMasterData.Shared.PopupMenu")
                            || x.Namespace.StartsWith("BaseMasterData.Shared.Preferences")
                        )
                )
                .ToList();

            var dictionary = new Dictionary<string, Type>();

            foreach (var smartClass in smartClasses)
            {
                // When two types share a simple name, the first one returned by GetTypes is kept
                // and the others are ignored.
                if (!dictionary.ContainsKey(smartClass.Name))
                {
                    dictionary.Add(smartClass.Name, smartClass);
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Reads the project configuration from XML, starting at the first SmartProjectConfig
        /// element, and uses the name-to-type map to pick classes for elements.
        /// </summary>
        public static SmartProjectConfig DeserializeProjectConfigReadXmlTextReader(
            Stream stream,
            List<DeserializationError> deserializationErrors = null
        )
        {
            var smartClassDict = GetAllSmartClassesTypesDictionary();

            using (XmlTextReader reader = new XmlTextReader(stream))
            {
                // With no resolver set, external DTDs and entities are not fetched while the file
                // is read.
                reader.XmlResolver = null;
                reader.ReadToFollowing(nameof(SmartProjectConfig));
                var loadedProjectConfig =
                    (SmartProjectConfig)DeserializeElement(
                        reader,
                        reader.Name,
                        reader.Name,
                        smartClassDict,
                        deserializationErrors
                    );
                return loadedProjectConfig;
            }
        }

        /// <summary>
        /// Marks types whose value is stored as the inner text of an XML node: enums, Type values
        /// and colors.
        /// </summary>
        private static bool IsInnerXmlNodeTextType(Type type)
        {
            return type.IsEnum || type == typeof(Type) || type == typeof(Color);
        }
    }
}
