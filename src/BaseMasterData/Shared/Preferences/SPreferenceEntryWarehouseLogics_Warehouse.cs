/*
 * Builds the warehouse-logic settings as preference entries: the public fields hold configured
 * starting values, and each Get method turns one setting into an entry for the settings screen.
 * Most entries get their key from SmartUtil.GeneratePrefEntryKeyForZalraRix, called with a fixed
 * name plus Category.PluginId and Category.ModuleId. Their DefaultValue comes from
 * SmartUtil.CurrentSmartForm, given that key and the matching field. The three safeguard entries
 * take no key and copy their fields directly. GetAllSPreferences calls the builders in a fixed
 * order and appends storage-display entries per enabled product management type, so Category must
 * be set before any of these methods run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using NLog;

namespace BaseMasterData.Shared.Preferences
{
    /// <summary>
    /// Serializable, so an instance and its public fields can be stored and restored as a whole.
    /// The BaseConfig category strings group the fields into sections such as storage location
    /// capture, proposals, stock check, stock display, SSCC capture and staging location capture,
    /// plus one safeguard section each. No field is read by anything but the builder methods below.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryWarehouseLogics_Warehouse : SPreferenceEntry, IComposedSPreferenceEntry
    {
        #region LagerplatzErfassung
        /// <summary>
        /// Read only by GetSPreferenceEntryStorageLocationCaptureEnabled, which builds a checkbox
        /// under the key name "storageLocationCaptureEnabled". It defaults to false like every
        /// Boolean field here that has no initializer.
        /// </summary>
        [Description("Lagerplatzerfassung aktivieren.")]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Lagerplatzerfassung", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public Boolean StorageLocationCaptureEnabled;

        /// <summary>
        /// Chooses which storage locations can be captured. The two builders that share the key
        /// name "storageLocations" offer four choices, in this order: All, StorageLocationTypeId,
        /// AutoCompleteByStorage and CustomWhere. The type-id and custom-where fields below hold
        /// the extra input for the second and fourth of these.
        /// </summary>
        [Description( "Gibt an, welche Lagerplätze erfasst werden können." )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Lagerplatzerfassung", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public EStorageLocations StorageLocations;

        /// <summary>
        /// Text value for the StorageLocationTypeId choice of StorageLocations. It is shown as an
        /// edit-text entry under the key name "storageLocationTypeId" and is null until it is
        /// configured.
        /// </summary>
        [Description( "Die StorageLocationId für Lagerplätze \"Modulspez. Lagerplatztyp\"" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Lagerplatzerfassung", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public String StorageLocationTypeId;

        /// <summary>
        /// Raw where-statement text for the CustomWhere choice. The entry built from it passes the
        /// text through unchanged; this class does not parse or check it.
        /// </summary>
        [Description( "Where-Statement für Lagerplätze \"individuelle Bedingung\"" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Lagerplatzerfassung", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public String StorageLocationCustomWhere;

        /// <summary>
        /// Chooses between the storage location of the order items and DefaultStorageLocationId as
        /// the default location. Its checkbox is built by
        /// GetSPreferenceEntryUseOrderItemsStorageLocationId, which GetAllSPreferences adds near
        /// the end of its fixed list.
        /// </summary>
        [Description(
            "Gibt an, ob der Lagerplatz der Auftragspositionen als Standardlagerplatz verwendet wird. Wenn nicht, wird der separat zu hinterlegende Standardlagerplatz verwendet." )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Lagerplatzerfassung", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public Boolean UseOrderItemsStorageLocationId;

        /// <summary>
        /// Id of the default storage location, shown as free text under the key name
        /// "defaultStorageLocationId". Its Description and its entry Summary both say it is
        /// required when storage location capture is off.
        /// </summary>
        [Description(
            "Standardlagerplatz, verpflichtende Angabe, wenn die Lagerplatzerfassung deaktiviert wird." )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Lagerplatzerfassung", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public String DefaultStorageLocationId;
        #endregion

        #region LagerplatzVorschlag
        /// <summary>
        /// Enables storage location proposals. Together with the mode and button fields below it
        /// forms the "Lagerplatzvorschläge" section, which also holds AllowOtherStorageLocation.
        /// </summary>
        [Description( "Lagerplatzvorschläge aktivieren" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Lagerplatzvorschläge", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public Boolean StorageLocationProposalsEnabled;

        /// <summary>
        /// Where proposals come from. The list entry offers only two keys, the string forms of
        /// StorageLocationProposal and OrderItem.
        /// </summary>
        [Description( "Herkunft der Lagerplatzvorschläge" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Lagerplatzvorschläge", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public EStorageLocationProposalsMode StorageLocationProposalsMode;

        /// <summary>
        /// Read by GetSPreferenceEntryAllowNewStorageLocationProposalViaButton under the key name
        /// "allowNewStorageLocationProposalViaButton". That entry's Summary ties it to a "next
        /// proposal" button in position editing.
        /// </summary>
        [Description( "Nächsten Lagerplatzvorschlag via Button erlauben" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Lagerplatzvorschläge", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public Boolean AllowNewStorageLocationProposalViaButton;
        #endregion

        #region AbweichenderLagerplatzErlauben
        /// <summary>
        /// Plain checkbox setting under the key name "allowOtherStorageLocation". The safeguard
        /// that goes with it is configured separately by the seven fields that follow.
        /// </summary>
        [Description( "Abweichenden Lagerplatz erlauben" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Lagerplatzvorschläge", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public Boolean AllowOtherStorageLocation;

        /// <summary>
        /// First of seven fields that GetSafeguardAllowOtherStorageLocation copies one-to-one into
        /// an SPreferenceEntrySafeguard with the id "AllowOtherStorageLocation". Unlike the keyed
        /// entries, these values are not looked up through GetPrefValue. The initializer gives the
        /// safeguard a label before any configuration is applied.
        /// </summary>
        [Description( "Zur Anzeige in den Einstellungen" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Abweichenden Lagerplatz erlauben", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public String DisplayNameOtherStorageLocation = "Abweichenden Lagerplatz erlauben";

        [Description( "Gibt an, ob die Absicherung aktiviert ist oder nicht" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Abweichenden Lagerplatz erlauben", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public Boolean EnabledOtherStorageLocation;

        /// <summary>
        /// Selects how the safeguard reacts. The vibration and password fields below are described
        /// as applying only to the Vibrate and ShowAuthenticationDialog types.
        /// </summary>
        [Description( "Gibt den Typ der Absicherung an." )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Abweichenden Lagerplatz erlauben", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public ESafeguardType TypeOtherStorageLocation;

        [Description( "Überschrift für Messageboxen" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Abweichenden Lagerplatz erlauben", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public String CaptionOtherStorageLocation;

        [Description( "Message für Messageboxen und Toast" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Abweichenden Lagerplatz erlauben", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public String MessageOtherStorageLocation;

        /// <summary>
        /// Copied unchanged into VibrationDuration. The 3000 ms maximum appears only in the
        /// Description text, and this class applies no limit itself.
        /// </summary>
        [Description( "Dauer der Vibration in ms bei Typ Vibrate. Maximal 3000." )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Abweichenden Lagerplatz erlauben", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public Int32 VibrationDurationOtherStorageLocation;

        /// <summary>
        /// Copied unchanged into the safeguard's Password property. The Description ties it to the
        /// ShowAuthenticationDialog type.
        /// </summary>
        [Description( "Passwort bei Typ ShowAuthenticationDialog" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Abweichenden Lagerplatz erlauben", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public String PasswordOtherStorageLocation;
        #endregion
        
        #region Bestandsprüfung
        /// <summary>
        /// Enables the stock check. Its checkbox uses the key name "checkStorageEnabled", and the
        /// deviation setting below is a separate checkbox.
        /// </summary>
        [Description( "Bestandsprüfung aktivieren" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Bestandsprüfung", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public Boolean CheckStorageEnabled;

        /// <summary>
        /// Allows a stock deviation. It has its own safeguard, configured by the seven fields that
        /// follow.
        /// </summary>
        [Description( "Bestandsabweichung erlauben" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Bestandsprüfung", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public Boolean AllowFailedCheckStorage;

        /// <summary>
        /// First of seven fields that GetSafeguardAllowFailedCheckStorage copies into a safeguard
        /// with the id "allowFailedCheckStorage". This id starts lowercase, unlike
        /// "AllowOtherStorageLocation", and renaming either id changes the id that the safeguard
        /// carries.
        /// </summary>
        [Description( "Zur Anzeige in den Einstellungen" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Bestandsabweichung erlauben", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public String DisplayNameFailedCheckStorage = "Bestandsabweichung erlauben";

        [Description( "Gibt an, ob die Absicherung aktiviert ist oder nicht" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Bestandsabweichung erlauben", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public Boolean EnabledFailedCheckStorage;

        [Description( "Gibt den Typ der Absicherung an." )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Bestandsabweichung erlauben", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public ESafeguardType TypeFailedCheckStorage;

        [Description( "Überschrift für Messageboxen" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Bestandsabweichung erlauben", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public String CaptionFailedCheckStorage;

        [Description( "Message für Messageboxen und Toast" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Bestandsabweichung erlauben", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public String MessageFailedCheckStorage;

        [Description( "Dauer der Vibration in ms bei Typ Vibrate. Maximal 3000." )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Bestandsabweichung erlauben", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public Int32 VibrationDurationFailedCheckStorage;

        [Description( "Passwort bei Typ ShowAuthenticationDialog" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Bestandsabweichung erlauben", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public String PasswordFailedCheckStorage;
        #endregion

        #region Bestandsanzeige

        /// <summary>
        /// Three enabled/mode pairs, one for each EProductManagement member named in the switches
        /// further down: Normal, Batch and Serial. The suffix matches the member name, which also
        /// becomes the suffix of the key name, for example "storageDisplayEnabled_Batch". These
        /// fields carry no Description.
        /// </summary>
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Bestandsanzeige", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public Boolean StorageDisplayEnabled_Normal;

        /// <summary>
        /// Default selection for the multi-select "Anzeige" entry, whose keys are "capturePage" and
        /// "extraPage". It is null unless configured.
        /// </summary>
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Bestandsanzeige", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public String StorageDisplayMode_Normal;

        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Bestandsanzeige", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public Boolean StorageDisplayEnabled_Batch;

        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Bestandsanzeige", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public String StorageDisplayMode_Batch;

        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Bestandsanzeige", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public Boolean StorageDisplayEnabled_Serial;

        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Bestandsanzeige", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public String StorageDisplayMode_Serial;
        #endregion

        #region NVEErfassung

        /// <summary>
        /// Enables SSCC capture under the key name "ssccCaptureEnabled". SsccColumnName, further
        /// down, names the column the value is written to.
        /// </summary>
        [Description( "NVE-Erfassung aktivieren" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "NVE-Erfassung", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public Boolean SsccCaptureEnabled;

        /// <summary>
        /// Allows a new SSCC via a button. That button has its own safeguard, configured by the
        /// next group of fields.
        /// </summary>
        [Description( "Neue NVE via Button erlauben" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "NVE-Erfassung", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public Boolean AllowNewSsccViaButton;
        #endregion

        #region Button NeueNVE
        /// <summary>
        /// First of seven fields that GetSafeguardNewSsccButton copies into a safeguard with the id
        /// "newSsccButton". The initializer supplies the label shown in the settings.
        /// </summary>
        [Description( "Zur Anzeige in den Einstellungen" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Button Neue NVE", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public String DisplayNameNewSsccButton = "Button Neue NVE";

        [Description( "Gibt an, ob die Absicherung aktiviert ist oder nicht" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Button Neue NVE", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public Boolean EnabledNewSsccButton;

        [Description( "Gibt den Typ der Absicherung an." )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Button Neue NVE", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public ESafeguardType TypeNewSsccButton;

        [Description( "Überschrift für Messageboxen" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Button Neue NVE", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public String CaptionNewSsccButton;

        [Description( "Message für Messageboxen und Toast" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Button Neue NVE", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public String MessageNewSsccButton;

        [Description( "Dauer der Vibration in ms bei Typ Vibrate. Maximal 3000." )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Button Neue NVE", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public Int32 VibrationDurationNewSsccButton;

        [Description( "Passwort bei Typ ShowAuthenticationDialog" )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "Safeguard Button Neue NVE", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public String PasswordNewSsccButton;
        #endregion

        #region SSCC
        /// <summary>
        /// The only field with a non-empty text default besides the safeguard display names. A
        /// missing configuration therefore still names a column for the SSCC.
        /// </summary>
        [Description( "Der Name der Datenbankspalte, in die die NVE geschrieben wird." )]
        [BaseConfig( EBaseConfigAttributeCategory.Custom, "NVE-Erfassung", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview )]
        public String SsccColumnName = "ContainerProductSerialNo1";
        #endregion

        #region Bereitstellungsplatzerfassung
        /// <summary>
        /// Staging location capture uses the same EStorageLocations type as storage location
        /// capture, but it has its own key names that start with "staging". The category string
        /// here is spelled differently from the label in the Description, and the BaseConfig
        /// grouping uses the string exactly as written.
        /// </summary>
        [Description("Bereitstellungsplatzerfassung aktivieren.")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Bereitstellungspaltzerfassung", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public Boolean StagingStorageLocationCaptureEnabled;

        /// <summary>
        /// The staging list entry offers only three of the four choices: All, StorageLocationTypeId
        /// and CustomWhere. AutoCompleteByStorage cannot be picked here.
        /// </summary>
        [Description("Gibt an, welche Bereitstellungsplätze erfasst werden können.")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Bereitstellungspaltzerfassung", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EStorageLocations StagingStorageLocations;

        [Description("Die StorageLocationId für Lagerplätze \"Modulspez. Lagerplatztyp\"")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Bereitstellungspaltzerfassung", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public String StagingStorageLocationTypeId;

        [Description("Where-Statement für Lagerplätze \"individuelle Bedingung\"")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Bereitstellungspaltzerfassung", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public String StagingStorageLocationCustomWhere;
        #endregion

        /// <summary>
        /// Field initializers such as SsccColumnName and the safeguard display names run before
        /// this body. After construction, only Category still has to be set before the builders can
        /// be used.
        /// </summary>
        public SPreferenceEntryWarehouseLogics_Warehouse()
        {
            Title = "Lagerlogiken";
        }

        /// <summary>
        /// Returns a new list on every call, so changes made to the returned entries do not carry
        /// over to the next call. GetSPreferenceEntryStorageLocationsForCurrentUser is not called
        /// here.
        /// </summary>
        public List< SPreferenceEntry > GetAllSPreferences()
        {
            // These 22 entries always come first and in this order; the three safeguard entries
            // sit among them as SPreferenceEntrySafeguard objects. Staging entries come before
            // UseOrderItemsStorageLocationId and the proposal button entry, which close the fixed
            // part.
            var returnList = new List<SPreferenceEntry>
            {
                GetSPreferenceEntryStorageLocationCaptureEnabled(),
                GetSPreferenceEntryStorageLocations(),
                GetSPreferenceEntryStorageLocationCustomWhere(),
                GetSPreferenEntryDefaultStorageLocationId(),
                GetSPreferenEntryStorageLocationTypeId(),
                GetSPreferenceEntryStorageLocationProposalsEnabled(),
                GetSPreferenceEntryStorageLocationProposalsMode(),
                GetSPreferenceEntryAllowOtherStorageLocation(),
                GetSafeguardAllowOtherStorageLocation(),
                GetSPreferenceEntryCheckStorageEnabled(),
                GetSPreferenceEntryAllowFailedCheckStorage(),
                GetSafeguardAllowFailedCheckStorage(),
                GetSPreferenceEntrySsccCaptureEnabled(),
                GetSPreferenceEntryAllowNewSsccViaButton(),
                GetSafeguardNewSsccButton(),
                GetSPreferenceEntrySsccColumnName(),
                GetSPreferenceEntryStagingStorageLocationCaptureEnabled(),
                GetSPreferenceEntryStagingStorageLocations(),
                GetSPreferenceEntryStagingStorageLocationCustomWhere(),
                GetSPreferenEntryStagingStorageLocationTypeId(),
                GetSPreferenceEntryUseOrderItemsStorageLocationId(),
                GetSPreferenceEntryAllowNewStorageLocationProposalViaButton(),
            };

            // Two entries, enabled and mode, are added for each product management type in
            // WarehouseUtil.ProductManagement that is enabled for this plugin and module.
            WarehouseUtil.ProductManagement.ForEach( productManagement =>
            {
                // Example: if WarehouseUtil.ProductManagement holds Normal, Batch and Serial, and
                // only Normal and Serial are enabled for this plugin and module, four entries
                // follow the 22 fixed ones. They are enabled_Normal, mode_Normal, enabled_Serial
                // and mode_Serial, in the order of that collection.
                if( WarehouseUtil.IsProductManagementEnabled(
                        productManagement,
                        Category.PluginId,
                        Category.ModuleId ) )
                {
                    // Enabled is added before mode, so each pair stays next to each other in the
                    // result.
                    returnList.Add( GetSPreferenceEntryStorageDisplayEnabled( productManagement ) );
                    returnList.Add( GetSPreferenceEntryStorageDisplayMode( productManagement ) );
                }
            } );

            return returnList;
        }

        /// <summary>
        /// Every keyed builder follows this pattern: a fixed name is combined with
        /// Category.PluginId and Category.ModuleId to make the key, and the same key is then handed
        /// to GetPrefValue together with the field. Changing a name string changes the key, so a
        /// value stored under the old key is no longer found.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryStorageLocationCaptureEnabled()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix( "storageLocationCaptureEnabled", Category.PluginId, Category.ModuleId );
            return new SCheckBoxPreferenceEntry
            {
                Category = Category,
                Title = "Lagerplatzerfassung aktivieren",
                Summary = "Gibt an, ob die Lagerplatzerfassung aktiviert ist oder nicht.",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue( key, StorageLocationCaptureEnabled )
            };
        }

        /// <summary>
        /// The choice list gets EnumType and four labels but no CustomEntriesKeys. The labels are
        /// in the same order as the keys that the per-user variant pairs with them.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryStorageLocations()
        {
            // Same key name as GetSPreferenceEntryStorageLocationsForCurrentUser, so both entries
            // read the same stored choice.
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix( "storageLocations", Category.PluginId, Category.ModuleId );
            return new SListPreferenceEntry
            {
                Category = Category,
                Title = "Lagerplätze",
                Summary = "Gibt an, welche Lagerplätze erfasst werden können.",
                Key = key,
                EnumType = typeof( EStorageLocations ),
                CustomEntriesValues = new List<String>
                {
                    "Alle Lagerplätze",
                    "Modulspez. Lagerplatztyp",
                    "Lagerplätze mit Artikelbestand",
                    "Individuelle Bedingung"
                },
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue( key, StorageLocations ).ToString()
            };
        }

        /// <summary>
        /// Builds the same entry as GetSPreferenceEntryStorageLocations, but with explicit keys,
        /// and then drops the choices the current user lacks rights for. Each right name is
        /// "storageLocations." followed by the enum member name.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryStorageLocationsForCurrentUser()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix( "storageLocations", Category.PluginId, Category.ModuleId );
            var entry = new SListPreferenceEntry
            {
                Category = Category,
                Title = "Lagerplätze",
                Summary = "Gibt an, welche Lagerplätze erfasst werden können.",
                Key = key,
                CustomEntriesKeys    = new List<String> { EStorageLocations.All.ToString(), EStorageLocations.StorageLocationTypeId.ToString(), EStorageLocations.AutoCompleteByStorage.ToString(), EStorageLocations.CustomWhere.ToString() },
                CustomEntriesValues = new List<String> { "Alle Lagerplätze", "Modulspez. Lagerplatztyp", "Lagerplätze mit Artikelbestand", "Individuelle Bedingung" },
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue( key, StorageLocations ).ToString()
            };

            // The wildcard right returns the full four-choice entry at once, and none of the
            // single-choice checks below run.
            if( WarehouseUtil.HasPreferenceRight( "storageLocations.*", Category.PluginId, Category.ModuleId ) ) return entry;

            // Each check removes a key and its label together, so the two lists stay paired by
            // position. Example: with only the "storageLocations.All" and
            // "storageLocations.CustomWhere" rights, the keys All and CustomWhere remain, paired
            // with "Alle Lagerplätze" and "Individuelle Bedingung". With no right at all, both
            // lists end up empty.
            if( !WarehouseUtil.HasPreferenceRight( "storageLocations.All", Category.PluginId, Category.ModuleId ) )
            {
                entry.CustomEntriesKeys.Remove( EStorageLocations.All.ToString() );
                entry.CustomEntriesValues.Remove( "Alle Lagerplätze" );
            }
            if( !WarehouseUtil.HasPreferenceRight( "storageLocations.StorageLocationTypeId", Category.PluginId, Category.ModuleId ) )
            {
                entry.CustomEntriesKeys.Remove( EStorageLocations.StorageLocationTypeId.ToString() );
                entry.CustomEntriesValues.Remove( "Modulspez. Lagerplatztyp" );
            }
            if( !WarehouseUtil.HasPreferenceRight( "storageLocations.AutoCompleteByStorage", Category.PluginId, Category.ModuleId ) )
            {
                entry.CustomEntriesKeys.Remove( EStorageLocations.AutoCompleteByStorage.ToString() );
                entry.CustomEntriesValues.Remove( "Lagerplätze mit Artikelbestand" );
            }
            if( !WarehouseUtil.HasPreferenceRight( "storageLocations.CustomWhere", Category.PluginId, Category.ModuleId ) )
            {
                entry.CustomEntriesKeys.Remove( EStorageLocations.CustomWhere.ToString() );
                entry.CustomEntriesValues.Remove( "Individuelle Bedingung" );
            }

            return entry;
        }

        /// <summary>
        /// Edit-text entry for the where-statement. The staging variant further down has the same
        /// title but a different key name and Summary.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryStorageLocationCustomWhere()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix( "storageLocationCustomWhere", Category.PluginId, Category.ModuleId );
            return new SEditTextPreferenceEntry
            {
                Category = Category,
                Title = "Individuelle Bedingung",
                Summary = "Where-Statement für Lagerplätze \"individuelle Bedingung\"",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue( key, StorageLocationCustomWhere )
            };
        }

        /// <summary>
        /// Free-text entry. Nothing here checks that it holds a valid id or that it is filled when
        /// storage location capture is off.
        /// </summary>
        public SPreferenceEntry GetSPreferenEntryDefaultStorageLocationId()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix( "defaultStorageLocationId", Category.PluginId, Category.ModuleId );
            return new SEditTextPreferenceEntry
            {
                Category = Category,
                Title = "Standardlagerplatz",
                Summary =
                    "Id des Standardlagerplatzes. Verpflichtend, wenn die Lagerplatzerfassung deaktiviert ist.",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue( key, DefaultStorageLocationId )
            };
        }

        /// <summary>
        /// Checkbox under the key name "useOrderItemsStorageLocationId". Its Summary repeats the
        /// field's Description word for word.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryUseOrderItemsStorageLocationId()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix( "useOrderItemsStorageLocationId", Category.PluginId, Category.ModuleId );
            return new SCheckBoxPreferenceEntry
            {
                Category = Category,
                Title = "Lagerplatz der Auftragsposition verwenden",
                Summary =
                    "Gibt an, ob der Lagerplatz der Auftragspositionen als Standardlagerplatz verwendet wird. Wenn nicht, wird der separat zu hinterlegende Standardlagerplatz verwendet.",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue( key, UseOrderItemsStorageLocationId )
            };
        }
        /// <summary>
        /// Edit-text entry under the key name "storageLocationTypeId". It is placed after
        /// DefaultStorageLocationId in GetAllSPreferences, although it is declared before it here.
        /// </summary>
        public SPreferenceEntry GetSPreferenEntryStorageLocationTypeId()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix( "storageLocationTypeId", Category.PluginId, Category.ModuleId );
            return new SEditTextPreferenceEntry
            {
                Category = Category,
                Title = "Modulspez. Lagerplatztyp",
                Summary = "Die StorageLocationId für Lagerplätze \"Modulspez. Lagerplatztyp\"",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue( key, StorageLocationTypeId )
            };
        }

        /// <summary>
        /// Checkbox that turns storage location proposals on or off, under the key name
        /// "storageLocationProposalsEnabled".
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryStorageLocationProposalsEnabled()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix( "storageLocationProposalsEnabled", Category.PluginId, Category.ModuleId );
            return new SCheckBoxPreferenceEntry
            {
                Category = Category,
                Title = "Lagerplatzvorschläge aktivieren",
                Summary = "Gibt an, ob Lagerplatzvorschläge aktiviert sind oder nicht.",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue( key, StorageLocationProposalsEnabled )
            };
        }

        /// <summary>
        /// Two-choice list; its Summary is an empty string rather than null. The keys are the enum
        /// member names StorageLocationProposal and OrderItem, paired by position with their
        /// labels.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryStorageLocationProposalsMode()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix( "storageLocationProposalsMode", Category.PluginId, Category.ModuleId );
            return new SListPreferenceEntry
            {
                Category = Category,
                Title = "Herkunft der Lagerplatzvorschläge",
                Summary = "",
                Key = key,
                EnumType = typeof( EStorageLocationProposalsMode ),
                CustomEntriesKeys = new List<String> { EStorageLocationProposalsMode.StorageLocationProposal.ToString(), EStorageLocationProposalsMode.OrderItem.ToString() },
                CustomEntriesValues = new List<String> { "Lagerplatzvorschläge", "Auftragspositionen" },
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue( key, StorageLocationProposalsMode ).ToString()
            };
        }

        /// <summary>
        /// Checkbox only. The safeguard that goes with this setting comes from
        /// GetSafeguardAllowOtherStorageLocation, which GetAllSPreferences adds right after this
        /// entry.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryAllowOtherStorageLocation()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix( "allowOtherStorageLocation", Category.PluginId, Category.ModuleId );
            return new SCheckBoxPreferenceEntry
            {
                Category = Category,
                Title = "Abweichenden Lagerplatz erlauben",
                Summary =
                    "Gibt an, ob ein vom Lagerplatzvorschlag abweichender Lagerplatz erfasst werden darf.",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue( key, AllowOtherStorageLocation )
            };
        }

        /// <summary>
        /// Checkbox for the "next proposal" button. It is listed last in the fixed part of
        /// GetAllSPreferences, apart from the other proposal entries.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryAllowNewStorageLocationProposalViaButton()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix( "allowNewStorageLocationProposalViaButton", Category.PluginId, Category.ModuleId );
            return new SCheckBoxPreferenceEntry
            {
                Category = Category,
                Title = "Nächster Lagerplatzvorschlag via Button",
                Summary =
                    "Gibt an, ob der Button \"Nächster Lagerplatzvorschlag\" auf der Positionsbearbeitung verfügbar ist.",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue( key, AllowNewStorageLocationProposalViaButton )
            };
        }

        /// <summary>
        /// Builds the safeguard straight from fields, without a key or a GetPrefValue lookup.
        /// UseMessage2 is set to false here, as in the other two safeguard builders.
        /// </summary>
        public SPreferenceEntrySafeguard GetSafeguardAllowOtherStorageLocation()
        {
            return new SPreferenceEntrySafeguard
            {
                DisplayName = DisplayNameOtherStorageLocation,
                SafeguardId = "AllowOtherStorageLocation",
                Enabled = EnabledOtherStorageLocation,
                Type = TypeOtherStorageLocation,
                Caption = CaptionOtherStorageLocation,
                Message = MessageOtherStorageLocation,
                UseMessage2 = false,
                VibrationDuration = VibrationDurationOtherStorageLocation,
                Password = PasswordOtherStorageLocation,
                Category = Category
            };
        }

        /// <summary>
        /// Checkbox under the key name "checkStorageEnabled". GetAllSPreferences adds it just
        /// before the deviation checkbox and its safeguard.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryCheckStorageEnabled()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix( "checkStorageEnabled", Category.PluginId, Category.ModuleId );
            return new SCheckBoxPreferenceEntry
            {
                Category = Category,
                Title = "Bestandsprüfung aktivieren",
                Summary = "Gibt an, ob die Bestandsprüfung aktiviert ist oder nicht.",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue( key, CheckStorageEnabled )
            };
        }

        /// <summary>
        /// Unlike most checkbox builders here, this one sets no Summary.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryAllowFailedCheckStorage()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix( "allowFailedCheckStorage", Category.PluginId, Category.ModuleId );
            return new SCheckBoxPreferenceEntry
            {
                Category = Category,
                Title = "Bestandsabweichung erlauben",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue( key, AllowFailedCheckStorage )
            };
        }

        /// <summary>
        /// Same structure as the other safeguard builders, filled from the "FailedCheckStorage"
        /// field group with the id "allowFailedCheckStorage".
        /// </summary>
        public SPreferenceEntrySafeguard GetSafeguardAllowFailedCheckStorage()
        {
            return new SPreferenceEntrySafeguard
            {
                DisplayName = DisplayNameFailedCheckStorage,
                SafeguardId = "allowFailedCheckStorage",
                Enabled = EnabledFailedCheckStorage,
                Type = TypeFailedCheckStorage,
                Caption = CaptionFailedCheckStorage,
                Message = MessageFailedCheckStorage,
                UseMessage2 = false,
                VibrationDuration = VibrationDurationFailedCheckStorage,
                Password = PasswordFailedCheckStorage,
                Category = Category
            };
        }

        /// <summary>
        /// The key name is built from the enum member name. Example: EProductManagement.Serial
        /// gives "storageDisplayEnabled_Serial", and the switch picks StorageDisplayEnabled_Serial
        /// as the value passed along with the key.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryStorageDisplayEnabled( EProductManagement productManagement )
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix(
                $"storageDisplayEnabled_{productManagement}",
                Category.PluginId,
                Category.ModuleId );

            Boolean storageDisplayEnabled;
            switch( productManagement )
            {
                case EProductManagement.Normal:
                    storageDisplayEnabled = StorageDisplayEnabled_Normal;
                    break;
                case EProductManagement.Batch:
                    storageDisplayEnabled = StorageDisplayEnabled_Batch;
                    break;
                case EProductManagement.Serial:
                    storageDisplayEnabled = StorageDisplayEnabled_Serial;
                    break;
                // return false if no case statement is executed.
                default:
                    storageDisplayEnabled = false;
                    break;
            }

            // Differs from the other checkboxes: it has no Summary, and its value comes from
            // GetPrefValueForCurrentPage with true as the third argument instead of from
            // GetPrefValue.
            return new SCheckBoxPreferenceEntry
            {
                Title = "Bestandsanzeige aktivieren",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage( key, storageDisplayEnabled, true ),
                Category = Category
            };
        }
        /// <summary>
        /// Counterpart of the enabled entry, using the key name "storageDisplayMode_" plus the
        /// member name and the matching StorageDisplayMode field.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryStorageDisplayMode( EProductManagement productManagement )
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix(
                $"storageDisplayMode_{productManagement}",
                Category.PluginId,
                Category.ModuleId );
            String storageDisplayMode;

            switch( productManagement )
            {
                case EProductManagement.Normal:
                    storageDisplayMode = StorageDisplayMode_Normal;
                    break;
                case EProductManagement.Batch:
                    storageDisplayMode = StorageDisplayMode_Batch;
                    break;
                case EProductManagement.Serial:
                    storageDisplayMode = StorageDisplayMode_Serial;
                    break;
                default:
                    // Any member other than Normal, Batch or Serial gets an empty string as its
                    // default text, where the enabled entry uses false.
                    storageDisplayMode = "";
                    break;
            }

            // Multi-select entry whose two keys, "capturePage" and "extraPage", are paired by
            // position with their labels. Its value also comes from GetPrefValueForCurrentPage
            // with true.
            return new SListPreferenceMultiSelectEntry
            {
                Title = "Anzeige",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage( key, storageDisplayMode, true ),
                CustomEntriesKeys = new List<String> { "capturePage", "extraPage" },
                CustomEntriesValues = new List<String> { "Erfassungseite", "extra Seite" },
                Category = Category
            };
        }

        /// <summary>
        /// Checkbox without a Summary, under the key name "ssccCaptureEnabled".
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntrySsccCaptureEnabled()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix( "ssccCaptureEnabled", Category.PluginId, Category.ModuleId );
            return new SCheckBoxPreferenceEntry
            {
                Category = Category,
                Title = "NVE-Erfassung aktivieren",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue( key, SsccCaptureEnabled )
            };
        }

        /// <summary>
        /// Checkbox for the new-SSCC button. GetAllSPreferences places the button's safeguard
        /// directly after it.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryAllowNewSsccViaButton()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix( "allowNewSsccViaButton", Category.PluginId, Category.ModuleId );
            return new SCheckBoxPreferenceEntry
            {
                Category = Category,
                Title = "Neue NVE via Button",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue( key, AllowNewSsccViaButton )
            };
        }

        /// <summary>
        /// Safeguard with the id "newSsccButton", filled from the "NewSsccButton" field group.
        /// UseMessage2 is set to false.
        /// </summary>
        public SPreferenceEntrySafeguard GetSafeguardNewSsccButton()
        {
            return new SPreferenceEntrySafeguard
            {
                DisplayName = DisplayNameNewSsccButton,
                SafeguardId = "newSsccButton",
                Enabled = EnabledNewSsccButton,
                Type = TypeNewSsccButton,
                Caption = CaptionNewSsccButton,
                Message = MessageNewSsccButton,
                UseMessage2 = false,
                VibrationDuration = VibrationDurationNewSsccButton,
                Password = PasswordNewSsccButton,
                Category = Category
            };
        }

        /// <summary>
        /// Edit-text entry. Because the field is initialized, the value passed with the key is
        /// never null unless it is configured to be.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntrySsccColumnName()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix( "ssccColumnName", Category.PluginId, Category.ModuleId );
            return new SEditTextPreferenceEntry
            {
                Category = Category,
                Title = "NVE-Spaltenname",
                Summary = "Der Name der Datenbankspalte, in die die NVE geschrieben wird.",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue( key, SsccColumnName )
            };
        }

        /// <summary>
        /// First of four staging entries. Each one uses a key name starting with "staging" and
        /// reads its own field, so staging choices are stored separately from the storage location
        /// choices.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryStagingStorageLocationCaptureEnabled()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix("stagingStorageLocationCaptureEnabled", Category.PluginId, Category.ModuleId);
            return new SCheckBoxPreferenceEntry
            {
                Category = Category,
                Title = "Bereitstellungsplatzerfassung aktivieren.",
                Summary = "Legt fest an, ob beim Abschluss ein Bereitstellungsplatz erfasst wird oder nicht.",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue(key, StagingStorageLocationCaptureEnabled)
            };
        }

        /// <summary>
        /// Unlike GetSPreferenceEntryStorageLocations, this list sets both EnumType and explicit
        /// keys, and it leaves out AutoCompleteByStorage. The result is three key/label pairs.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryStagingStorageLocations()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix("stagingStorageLocations", Category.PluginId, Category.ModuleId);
            return new SListPreferenceEntry
            {
                Category = Category,
                Title = "Bereitstellungsplätze",
                Summary = "Gibt an, welche Bereitstellungsplätze erfasst werden können.",
                Key = key,
                EnumType = typeof(EStorageLocations),
                CustomEntriesKeys = new List<String> { EStorageLocations.All.ToString(), EStorageLocations.StorageLocationTypeId.ToString(), EStorageLocations.CustomWhere.ToString() },
                CustomEntriesValues = new List<String> { "Alle Lagerplätze", "Modulspez. Lagerplatztyp", "Individuelle Bedingung" },
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue(key, StagingStorageLocations).ToString()
            };
        }

        /// <summary>
        /// Same title as the storage location where-statement entry. The two are told apart only by
        /// key name and Summary.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryStagingStorageLocationCustomWhere()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix("stagingStorageLocationCustomWhere", Category.PluginId, Category.ModuleId);
            return new SEditTextPreferenceEntry
            {
                Category = Category,
                Title = "Individuelle Bedingung",
                Summary = "Where-Statement für Bereitstellungsplätze \"individuelle Bedingung\"",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue(key, StagingStorageLocationCustomWhere)
            };
        }

        /// <summary>
        /// Edit-text entry under the key name "stagingStorageLocationTypeId". GetAllSPreferences
        /// adds it last among the staging entries.
        /// </summary>
        public SPreferenceEntry GetSPreferenEntryStagingStorageLocationTypeId()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix("stagingStorageLocationTypeId", Category.PluginId, Category.ModuleId);
            return new SEditTextPreferenceEntry
            {
                Category = Category,
                Title = "Modulspez. Lagerplatztyp",
                Summary = "Die StorageLocationId für Bereitstellungsplätze \"Modulspez. Lagerplatztyp\"",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue(key, StagingStorageLocationTypeId)
            };
        }
    }
}
