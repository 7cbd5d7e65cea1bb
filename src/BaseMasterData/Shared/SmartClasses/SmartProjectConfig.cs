/*
 * Holds one project's settings as public fields with defaults, most of them tagged with a
 * BaseConfig attribute that gives a category (Identity, BaseApp, General, MainMenu, Layout,
 * DataGrid, ImportExport, Device, Login or ActionListIds), an optional visibility and a GUI
 * trigger value. The class is marked Serializable and uses Newtonsoft.Json attributes. Because
 * Json.NET builds the object through the parameterless constructor, the field initializers are
 * what a new instance has, and what a loaded one keeps for any field the JSON leaves out. Plugin
 * configurations live in a get-only list that the constructor creates. AddPluginConfig and
 * RemovePluginConfig keep each plugin config's ProjectConfig back-reference in step with whether
 * it is in that list.
 */
using System;
using System.Collections.Generic;
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util.Json;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses
{
    /// <summary>
    /// The section headers below group settings roughly by the category in each BaseConfig
    /// attribute, but not strictly: ServerType sits in the general block while tagged ImportExport.
    /// Settings are plain public fields, so any holder of an instance can change them without going
    /// through a method.
    /// </summary>
    [Serializable]
    public class SmartProjectConfig
    {
        //---------- Project config settings ----------
        public SmartProjectConfig()
        {
            // PluginConfigs is the only member set in the constructor rather than by an
            // initializer. Since the property has no setter, no code outside the constructor can
            // assign a new list through it, and every plugin method below reads and changes this
            // one instance.
            PluginConfigs = new List<SmartPluginConfig>();
        }

        /// <summary>
        /// AppTitle1 and AppTitle2 are the only fields that carry the RebuildPreviewAndTreeView
        /// trigger, and neither passes a visibility argument. This default uses the same lang:
        /// prefix as the menu label defaults and ConnectionNeededMessage further down.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Identity,
            EBaseConfigAttributeTriggerGUI.RebuildPreviewAndTreeView)]
        public string AppTitle1 = "lang:titleSeldanixMDA";

        /// <summary>
        /// This field has no initializer, so it is null on a new instance, while AppTitle1 starts
        /// with a value.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Identity,
            EBaseConfigAttributeTriggerGUI.RebuildPreviewAndTreeView)]
        public string AppTitle2;

        /// <summary>
        /// The three BaseApp fields are the only ones tagged NoRebuild. All three take no
        /// visibility argument and default to null.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.BaseApp, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public string ConfigVersion;

        [BaseConfig(EBaseConfigAttributeCategory.BaseApp, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public string PoolNumber;

        [BaseConfig(EBaseConfigAttributeCategory.BaseApp, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public string ActivationCode;

        /// <summary>
        /// The attribute is [Obsolete] with no message, so code that reads or writes this field
        /// still compiles but gets a warning. The field's other tags are the same as those of the
        /// general settings around it.
        /// </summary>
        [Obsolete]
        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [JsonIgnoreSerializationIfDefault]
        public string UpdatePath;

        /// <summary>
        /// A bool field without an initializer, like this one, starts false. A bool written "=
        /// true" further down starts true, so the initializer alone decides the default a new
        /// project gets.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool MinimizeAppOnExit;

        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool IsLocalized;

        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool UseClient;

        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool IsNfcRecognitionEnabled;

        /// <summary>
        /// An enum field without an initializer takes the enum's zero value, whichever member that
        /// is, so reordering or renumbering the enum changes this default.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EBluetoothMode BluetoothMode;

        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public ERootJailbreakDetection RootJailbreakDetection;

        /// <summary>
        /// PluginConfigs has no BaseConfig tag, unlike the settings around it. Add items through
        /// AddPluginConfig, because adding straight to the list skips setting each item's
        /// ProjectConfig.
        /// </summary>
        public List<SmartPluginConfig> PluginConfigs { get; }

        /// <summary>
        /// This is the only field tagged RebuildOnlyAttributeList. It starts empty, so Json.NET's
        /// default handling, which reuses an existing list and appends to it, ends up holding
        /// exactly the loaded items.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeTriggerGUI.RebuildOnlyAttributeList)]
        [JsonIgnoreSerializationIfDefault]
        public List<SActionList> ProjectActionLists = new List<SActionList>();

        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [JsonIgnoreSerializationIfDefault]
        public List<SmartMainMenuNode> MainMenuNodes = new List<SmartMainMenuNode>();

        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [JsonIgnoreSerializationIfDefault]
        public List<SPreferenceCategory> PreferenceCategories = new List<SPreferenceCategory>();

        /// <summary>
        /// The initializer runs for each instance, so every SmartProjectConfig gets its own options
        /// object, and changing one project's options never touches another's.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [JsonIgnoreSerializationIfDefault]
        public SmartMainMenuOptions MainMenuOptions = new SmartMainMenuOptions();

        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool AskUserBeforeExitApp = true;

        /// <summary>
        /// The default uses a language-region culture name form, here "de-DE".
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string FallbackLanguageCode = "de-DE";

        /// <summary>
        /// This enum is given an explicit default of SOAP instead of relying on the zero value, as
        /// the untouched enum fields do.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EWebservice Webservice = EWebservice.SOAP;

        /// <summary>
        /// Server the master data import downloads from; None imports local files only.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public BaseMasterData.Shared.Enums.ActionEnums.EServerType ServerType;

        /// <summary>
        /// The default is true, unlike most bool settings in this block, which start false.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ThrowExceptionIfWebserviceTypeNotAvailable = true;

        //---------- Main menu config settings ----------

        [BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowDataMenu = true;

        /// <summary>
        /// This takes the enum's zero value, while DataImportMenuVisibility below is set to
        /// VisibleDemo, so the export and import menu visibilities differ on a new instance.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EDataMenuNodeVisibility DataExportMenuVisibility;

        [BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EDataMenuNodeVisibility DataImportMenuVisibility = EDataMenuNodeVisibility.VisibleDemo;

        [BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowDataDeleteMenu = true;

        [BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool UseCentralDataDeleteMenu = true;

        [BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowMasterDataInCentralModulesDelete;

        /// <summary>
        /// if true plugin images are used instead of module images
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool UsePluginImages = true;

        /// <summary>
        /// DataMenuLabel2 has no default and starts null, as AppTitle2 does. DataMenuLabel below
        /// starts with a lang: value.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string DataMenuLabel2;

        /// <summary>
        /// The four data menu label defaults share the lang: prefix and differ only in the key
        /// after it.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string DataMenuLabel = "lang:menuData";

        [BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string DataImportMenuLabel = "lang:menuDataImport";

        [BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string DataExportMenuLabel = "lang:menuDataExport";

        [BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string DataDeleteMenuLabel = "lang:menuDataDelete";

        [BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowSelectLanguageIconInMainMenu;

        [BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowMenuSettingsOnlyInTopMainMenu;

        [BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool CheckIfUpdateIsAvailableInMainMenu;

        [BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool IsLogoutMenuVisible = true;

        [BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowWifiSignalStrengthInMainMenuInfoDialog = true;

        [BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowDeviceNoInMainMenuInfoDialog;

        [BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowBackButtonInActionBarInMainMenu = true;

        //---------- Layout config settings ----------

        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EAppDesign AppDesign = EAppDesign.MaterialDesignV1;

        /// <summary>
        /// PageStyles starts empty, so loaded styles are appended to an empty list and no defaults
        /// mix in.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [JsonIgnoreSerializationIfDefault]
        public List<SControlManagerPageStyle> PageStyles = new List<SControlManagerPageStyle>();

        /// <summary>
        /// Nullable, so the default null can be told apart from a stored 0. The same holds for
        /// LoginPageStyleId below.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? MainMenuPageStyleId;

        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? LoginPageStyleId;

        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string ProjectWideBackgroundImage;

        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string MainMenuBackgroundImage;

        /// <summary>
        /// The default size is 21. It is a plain int, so no null state exists here and 0 is a real
        /// value.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int MainMenuNodeLabelTextSize = 21;

        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool UseAndroidBug5497Workaround;

        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool HideButtonBarIfKeyboardIsShown;

        //---------- Datagrid config settings ----------

        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool UseBaseCsProductTable;

        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool DatabaseDropNotNeededTables;

        /// <summary>
        /// This flag defaults to true while DatabaseDropNotNeededTables above defaults to false, so
        /// a new project has the first on and the second off.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool DatabaseTryCreateOnlyNeededTables = true;

        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool DatabaseCreateAndInitUserTables;

        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool DatabaseUseSeldanixAdmin;

        /// <summary>
        /// This flag starts true even though the flag just above it starts false, so the two
        /// defaults are not tied to each other.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool DatabaseSetSeldanixAdminToAutologin = true;

        /// <summary>
        /// The list holds EDataTable enum values, not names, so renumbering that enum changes which
        /// tables a stored list refers to.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [JsonIgnoreSerializationIfDefault]
        public List<EDataTable> AdditionalUsedTables = new List<EDataTable>();

        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [JsonIgnoreSerializationIfDefault]
        public List<SmartDatabaseIndex> ModifiedDatabaseIndices = new List<SmartDatabaseIndex>();

        /// <summary>
        /// The defaults here and in the next two fields are distinct literals: "EmptyResultSet",
        /// "NotEmptyResultSet" and "NULL".
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string ReplacingSqlDefaultStringForEmptyResultSet = "EmptyResultSet";

        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string ReplacingSqlDefaultStringForNotEmptyResultSet = "NotEmptyResultSet";

        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string ReplacingSqlDefaultStringForNull = "NULL";

        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string ReplacingDefaultStringForNull = "";

        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool DeleteAndInsertOrdersIfChangedSOAP;

        //---------- Import / export config settings ----------

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [JsonIgnoreSerializationIfDefault]
        public List<string> ImportColumns = new List<string>();

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EImportDefinition ImportDefinition;

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string ImportRegex;

        /// <summary>
        /// This int defaults to 0.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int ImportIgnoreRows;

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EImportType ImportType;

        /// <summary>
        /// The separator is stored as a string, not a char, so it can hold more than one character.
        /// The default is a semicolon.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string ImportCsvSeparator = ";";

        /// <summary>
        /// Import and export modes both default to WS, and their encodings both default to UTF8,
        /// set in matching pairs of fields here and in the export block.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EImportMode ImportMode = EImportMode.WS;

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EEncoding ImportEncoding = EEncoding.UTF8;

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public ETextQualifier ImportCsvTextQualifier;

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EExportType ExportType;

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EExportMode ExportMode = EExportMode.WS;

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EEncoding ExportEncoding = EEncoding.UTF8;

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ExportToExternalSdCard;

        /// <summary>
        /// Nullable with a null default, so "no value stored" stays separate from any count,
        /// including 0.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? MaxFilesInExportDirectory;

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool DoScheduledImportInBackgroundThread;

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool DoImportOnLoginOnceADay;

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string MasterDataImportFilename = "masterdata";

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool RunScheduledImportOnlyInMainMenu = true;

        /// <summary>
        /// The time is kept as a plain string in hours:minutes form. This class neither parses nor
        /// checks it, so any text is stored as given.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string ScheduledImportTime = "01:00";

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool CheckWsConnectionBeforeScheduledImportTime = true;

        /// <summary>
        /// The default is 15. Like ScheduledImportTime, this class only holds the value.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int AdditionalRandomMinutesForScheduledImportTime = 15;

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int AllowedHoursTillDataImport = 24;

        /// <summary>
        /// The interval defaults in this block relate as follows. This one is 60000, twice
        /// BackgroundWsSendingInterval's 30000 and a fifth of BackgroundAutoUpdateInterval's
        /// 300000.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int BackgroundWsAutoImportInterval = 60000;

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool DoAutoImportInBackgroundThread;

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool SendDataToWsInBackgroundThread;

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool SendCapturesAsyncInBackgroundWsSending;

        /// <summary>
        /// The default is 30000, half of BackgroundWsAutoImportInterval's 60000.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int BackgroundWsSendingInterval = 30000;

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool RunBackgroundWsSendingOnlyInMainMenu = true;

        /// <summary>
        /// The default is 1000, half of DockedThreadInterval's 2000 just below.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int CheckDockedThreadInterval = 1000;

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int DockedThreadInterval = 2000;

        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool DeleteDataAfterBackgroundWsSending = true;

        /// <summary>
        /// The default is 300000, the largest interval default in the class.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int BackgroundAutoUpdateInterval = 300000;

        //---------- Device config settings ----------

        [BaseConfig(EBaseConfigAttributeCategory.Device, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EDeviceHasHardwareScanner DeviceHardwareScanner;

        [BaseConfig(EBaseConfigAttributeCategory.Device, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool DeviceHasHardwareKeyboard;

        /// <summary>
        /// This flag and the camera button flag below both default to true, while
        /// DeviceHardwareScanner above takes its enum's zero value.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Device, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool HideSoftKeyboardIfDeviceHasHardwareScanner = true;

        [BaseConfig(EBaseConfigAttributeCategory.Device, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool HideCameraButtonIfDeviceHasHardwareScanner = true;

        [BaseConfig(EBaseConfigAttributeCategory.Device, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowKeyboardIconInActionBar;

        //---------- Login config settings ----------

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool UseWebserviceLogin;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool CheckLoginCredentials = true;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool UseAutoLogin9000User;

        /// <summary>
        /// A plain int defaulting to 1, so a client id is always present even when
        /// UseAutoLogin9000User is false.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int AutoLogin9000UserClientId = 1;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ChangeLanguageByCurrentUserLanguageCode;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool AskUserToResetDatabasesWhenClientChangesOnLogin;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ResetDatabasesWhenClientChangesOnLoginWithoutAsking;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool AskUserToResetDatabasesWhenUserChangesOnLogin;

        /// <summary>
        /// If empty condition is true by default, otherwise evaluate with C# Evaluator if condition is true
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string AskUserToResetDatabasesWhenUserChangesOnLoginCondition;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ResetDatabasesWhenUserChangesOnLoginWithoutAsking;

        /// <summary>
        /// This enum is set explicitly to AutoSkipIfNoConnection instead of its zero value.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EConnectionMode WebserviceLoginConnectionMode = EConnectionMode.AutoSkipIfNoConnection;

        /// <summary>
        /// No initializer, so this takes the zero value of EWsLoginAuth.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EWsLoginAuth WsLoginAuth;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool PreferPasswordHashOnLogin = true;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowClientSelectionOnLoginPage;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowSyncClientOnLoginPage;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowStoreSelectionOnLoginPage;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool StoreHasCameraScannerButtonOnLoginPage;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowSyncStoreOnLoginPage;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowCustomSyncOnLoginPage;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowRememberLoginCredentialsOnLoginPage;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool RememberLoginUsernameOnLoginPage;

        /// <summary>
        /// Nullable with a null default, as is CustomLoginPageId below.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? AutoLogoutTimeout;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? CustomLoginPageId;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ThrowExceptionIfUserHasNoStores;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ThrowExceptionIfUserHasNoStorageLocationGroups;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool UsernameHasCameraScannerButtonOnLoginPage;

        [BaseConfig(EBaseConfigAttributeCategory.Login, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool PasswordHasCameraScannerButtonOnLoginPage;

        /// <summary>
        /// From here through TryReadDeviceImeiForAndroidLicencing, the fields carry no BaseConfig
        /// attribute, so they have no category, visibility or trigger. Both soft keyboard input
        /// types default to Text.
        /// </summary>
        public ESoftKeyboardInputTypes SoftKeyboardInputTypeForUsernameOnStartPage = ESoftKeyboardInputTypes.Text;
        public ESoftKeyboardInputTypes SoftKeyboardInputTypeForPasswordOnStartPage = ESoftKeyboardInputTypes.Text;

        /// <summary>
        /// The lang: prefix matches the other text defaults in this class.
        /// </summary>
        public string ConnectionNeededMessage = "lang:errorConnectionNeeded";

        /// <summary>
        /// Replace makes Json.NET build a new list from the JSON instead of appending to the
        /// initialized one. Without it, loading a list of one action would keep both default
        /// entries and give three items.
        /// </summary>
        [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
        [JsonIgnoreSerializationIfDefault]
        public List<string> ScanIntentFilterActions = new List<string>
            {"de.seldanix.scanner.ACTION", "{PackageName}.ACTION"};

        /// <summary>
        /// Replace matters here for the same reason. Loading [29] gives [29], not the [29, 29] that
        /// the default reuse-and-append handling would produce from this prefilled list.
        /// </summary>
        [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
        public List<int> EscapeChars = new List<int>
        {
            29 // Group separator
        };

        public bool HideScanButtonInBarcodeKeyboard;
        public bool AutoConnectToLastBluetoothDevice;
        public bool ShowUserRatingRequest;

        /// <summary>
        /// The Obsolete message names EscapeChars, so any use of this flag shows that text as a
        /// compiler warning.
        /// </summary>
        [Obsolete("Use EscapeChars")] public bool ReplaceGroupSeparator;

        public bool ShowValidationErrorMessageUnderControl;

        /// <summary>
        /// The failed-validation output defaults to Toast, while
        /// BarcodeTypeNotAllowedErrorOutputMode below takes the enum's zero value, so the two modes
        /// can differ on a new project.
        /// </summary>
        public EValidationErrorOutputMode ValidationFailedErrorOutputMode =
            EValidationErrorOutputMode.Toast;

        public EValidationErrorOutputMode BarcodeTypeNotAllowedErrorOutputMode;
        /// <summary>
        /// Both check-digit flags default to false, so neither barcode length is changed unless a
        /// project turns it on.
        /// </summary>
        public bool AppendEAN8CheckDigitIfMissing;
        public bool AppendEAN13CheckDigitIfMissing;

        public bool ScrollToLeftAfterScan;
        /// <summary>
        /// This default is true, alongside NameSControlOnMandatoryInputError and both licencing
        /// read flags below.
        /// </summary>
        public bool HidePluginsWithoutMainMenuNodeOnLicensePage = true;
        public bool IgnoreSourceAppInitialized;

        public bool NameSControlOnMandatoryInputError = true;

        public bool TryReadDeviceSerialNumberForAndroidLicencing = true;
        public bool TryReadDeviceImeiForAndroidLicencing = true;

        /// <summary>
        /// The ActionListIds fields are the only ones tagged ReadOnly. Each is a nullable int
        /// defaulting to null, so an unset id can be told apart from 0.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? SendDataToWsInBackgroundActionListId;

        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? IsDockedActionListId;

        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? IsNotDockedActionListId;

        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? DockedThreadedActionListId;

        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? DataImportActionListId;

        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? OptionalDataImportActionListId;

        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? DataExportActionListId;

        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? DataDeleteActionListId;

        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? ScheduledImportActionListId;

        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? LogoutActionListId;

        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? StartingFirstMainMenuActionListId;

        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? ResumeFirstMainMenuActionListId;

        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? LoggedInActionListId;

        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? LoginPageStoreSyncActionListId;

        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? AppInitializedActionListId;

        //------------- Plugin Config -----------------

        public void AddPluginConfig(SmartPluginConfig pluginConfig)
        {
            // List.Contains compares with the item type's Equals, so a config already in the list
            // returns early, before its ProjectConfig is touched. Adding the same config twice
            // leaves one entry.
            if (PluginConfigs.Contains(pluginConfig))
                return;

            // The back-reference is set before the item is added. A null argument passes the
            // Contains check when no null is stored, then throws here, before anything is added.
            pluginConfig.ProjectConfig = this;
            PluginConfigs.Add(pluginConfig);
        }

        /// <summary>
        /// Sends each item through AddPluginConfig, so the duplicate check and back-reference step
        /// apply to every item. Starting from an empty list, the input [a, b, a] leaves [a, b].
        /// </summary>
        public void AddPluginConfigs(List<SmartPluginConfig> pluginConfigs)
        {
            // A null argument list throws at the foreach before any item is added. If a later item
            // throws, the earlier items stay added.
            foreach (SmartPluginConfig pluginConfig in pluginConfigs)
                AddPluginConfig(pluginConfig);
        }

        public void RemovePluginConfig(SmartPluginConfig pluginConfig)
        {
            // Returns without touching ProjectConfig when the config is not in this list.
            if (PluginConfigs == null || !PluginConfigs.Contains(pluginConfig))
                return;

            // Remove deletes the first matching item only. Since AddPluginConfig prevents
            // duplicates, a config added through it leaves no copy behind.
            PluginConfigs.Remove(pluginConfig);
            // The back-reference is cleared only after a successful removal, so a config that was
            // never in this list keeps whatever ProjectConfig it had.
            pluginConfig.ProjectConfig = null;
        }
    }
}
