/*
 * Defines the warehouse settings page for processing order positions: public configured fields
 * hold base values, and each Get or Generate method turns one or a group of them into a preference
 * entry (list, checkbox, numeric text, comment or safeguard). GetAllSPreferences is the entry
 * point that collects these entries into one list, adding three quantity entries for every product
 * management mode enabled for the category. Most keyed entries take their DefaultValue from the
 * current smart form's preference lookup, called with the key and the matching field. Category and
 * PageId are inherited members read whenever an entry is built, so the entries reflect what those
 * hold at that moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.Preferences
{
    /// <summary>
    /// Marked serializable, so all of the configured fields below are part of an instance's
    /// serialized state.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryOrderPositionProcessing_Warehouse : SPreferenceEntry, IComposedSPreferenceEntry
    {
        /// <summary>
        /// Only the page title and an empty summary are set here; every other field keeps its
        /// declared initializer or its type default (false, 0, null, or zero for enums) until
        /// configuration fills it.
        /// </summary>
        public SPreferenceEntryOrderPositionProcessing_Warehouse()
        {
            Title = "Positionsbearbeitung";
            Summary = "";
        }

        /// <summary>
        /// Builds a fresh list on each call, so the result reflects the current field values and
        /// stored preferences at that moment. The twelve fixed entries come first, in the order
        /// written, followed by three entries per enabled product management mode. With two enabled
        /// modes the list holds 18 entries; with none it holds 12.
        /// </summary>
        public List<SPreferenceEntry> GetAllSPreferences()
        {
            // Note: Shape of method does not allow use of return-keyword in foreach-function
            var returnList = new List<SPreferenceEntry>
            {
                GetSPreferenceEntryShortFallQuantityModeWarehouse(),
                GetSPreferenceEntryOverDeliveryQuantityModeWarehouse(),
                GetCommentDifferingQuantity(),
                GetSPreferenceEntryAllowExtraPositions(),
                GetSafeguardExtraposition(),
                GetSPreferenceEntryMultipleExtraPositionsPerArticle(),
                GetSPreferenceEntryAllowEdit(),
                GetSafeguardEdit(),
                GetSPreferenceEntryAllowResetPosition(),
                GetSafeguardReset(),
                GetSPreferenceEntryShowProductComment(),
                GetSPreferenceEntryGs1Enabled(),
            };
            
            // Checks each mode listed by WarehouseUtil.ProductManagement against the category's
            // plugin and module ids. A mode gets quantity entries only if it is enabled there, and
            // its three entries are added together, so they stay next to each other in the list.
            WarehouseUtil.ProductManagement.ForEach(productManagement =>
            {
                if (WarehouseUtil.IsProductManagementEnabled(productManagement, Category.PluginId, Category.ModuleId))
                {
                    // Each generator reads the field of that mode's own set (Normal or Batch) and
                    // puts the mode name into the key. Modes with different names therefore never
                    // share a key.
                    returnList.Add(GenerateIncrementQuantityByScanEnabledEntry(productManagement));
                    returnList.Add(GenerateIncrementQuantityByScanThresholdEntry(productManagement));
                    returnList.Add(GenerateSetQuantityToTargetQuantityEntry(productManagement));
                }
            });

            return returnList;
        }

        /// <summary>
        /// Base value for the shortfall list entry. It is passed with the key to the preference
        /// lookup, and the lookup result becomes the entry's default.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Unter- und Übermengen", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EDifferingQuantityModeWarehouse ShortFallQuantityModeWarehouse;

        /// <summary>
        /// Options are built as two parallel lists. The string at each index of entriesKeys is the
        /// enum member name that identifies the option, and the string at the same index of
        /// entryValues is the label shown. Both lists must be extended together, or keys and labels
        /// fall out of step.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryShortFallQuantityModeWarehouse()
        {
            // The key is built from the plugin, module and page ids, so the stored choice is bound
            // to this page.
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix("shortFallQuantityModeWarehouse", Category.PluginId, Category.ModuleId, PageId);

            var entriesKeys = new List<string>
            {
                EDifferingQuantityModeWarehouse.AlwaysAllow.ToString(),
                EDifferingQuantityModeWarehouse.NeverAllow.ToString(),
                EDifferingQuantityModeWarehouse.Ask.ToString()
            };
            var entryValues = new List<string>
            {
                "Immer zulassen",
                "Nie zulassen",
                "Auf Nachfrage",
            };
            // The Comment option is offered only when the comment value preference for this page
            // is a non-empty string; the lookup is called with "" as its fallback. Without comment
            // values there are three options. With them there are four, and Comment is last in
            // both lists.
            var hasComment = SmartUtil.CurrentSmartForm.GetPrefValue("commentValuesdifferingQuantity", "", Category.PluginId, Category.ModuleId, PageId) != "";
            if (hasComment)
            {
                entriesKeys.Add(EDifferingQuantityModeWarehouse.Comment.ToString());
                entryValues.Add("Nur mit Kommentar");
            }
            
            // ToString turns the looked-up enum value into its member name, e.g. "Ask". This is
            // the same form used for the option keys above.
            return new SListPreferenceEntry
            {
                Category = Category,
                Title = "Untermengen",
                Summary = "Gibt an, wie auf Untermengen reagiert werden soll (Ist-Menge < Soll-Menge).",
                Key = key,
                CustomEntriesKeys = entriesKeys,
                CustomEntriesValues = entryValues,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue(key, ShortFallQuantityModeWarehouse).ToString()
            };
        }
        
        /// <summary>
        /// Base value for the over-delivery list entry, handed to the preference lookup the same
        /// way as the shortfall field.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Unter- und Übermengen", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EDifferingQuantityModeWarehouse OverDeliveryQuantityModeWarehouse;

        /// <summary>
        /// Builds its options like the shortfall entry, including the optional fourth Comment
        /// option. That option depends on the same page-level comment value preference, so both
        /// entries gain or lose it together.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryOverDeliveryQuantityModeWarehouse()
        {
            // The key here is built from the plugin and module ids only.
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix("overDeliveryQuantityModeWarehouse", Category.PluginId, Category.ModuleId);

            var entriesKeys = new List<string>
            {
                EDifferingQuantityModeWarehouse.AlwaysAllow.ToString(),
                EDifferingQuantityModeWarehouse.NeverAllow.ToString(),
                EDifferingQuantityModeWarehouse.Ask.ToString(),
            };
            var entryValues = new List<string>
            {
                "Immer zulassen",
                "Nie zulassen",
                "Auf Nachfrage",
            };
            var hasComment = SmartUtil.CurrentSmartForm.GetPrefValue("commentValuesdifferingQuantity", "", Category.PluginId, Category.ModuleId, PageId) != "";
            if(hasComment)
            {
                entriesKeys.Add(EDifferingQuantityModeWarehouse.Comment.ToString());
                entryValues.Add("Nur mit Kommentar");
            }
            
            return new SListPreferenceEntry
            {
                Category = Category,
                Title = "Übermengen",
                Summary = "Gibt an, wie auf Übermengen reagiert werden soll (Soll-Menge > Ist-Menge).",
                Key = key,
                CustomEntriesKeys = entriesKeys,
                CustomEntriesValues = entryValues,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue(key, OverDeliveryQuantityModeWarehouse).ToString()
            };
        }
        
        /// <summary>
        /// Copied unchanged into the comment entry built by GetCommentDifferingQuantity; no
        /// preference lookup is made for it.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Kommentar Unter- und Übermengen", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Where-Bedingung für Vorgabewerte")]
        public string CommentValuesWhere;
        
        /// <summary>
        /// Also copied unchanged into the same comment entry, next to CommentValuesWhere.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Kommentar Unter- und Übermengen", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Where-Bedingung für Vorgabewerte")]
        public string CommentValues;
        
        /// <summary>
        /// Unlike most entries, this one builds no key and sets no Summary. It carries the two
        /// comment fields and the fixed profile name "differingQuantity".
        /// </summary>
        public SPreferenceEntryComment GetCommentDifferingQuantity()
        {
            return new SPreferenceEntryComment
            {
                CommentValuesWhere = CommentValuesWhere,
                CommentValues = CommentValues,
                CommentPreferenceProfile = "differingQuantity",
                Title = "Kommentar \"Grund für abweichende Menge\"",
                Category = Category,
            };
        }

        /// <summary>
        /// Passed with the key to the preference lookup that yields the default of the
        /// extra-positions checkbox.
        /// </summary>
        [Description("Ermöglicht die Erfassung von Artikeln, die nicht Teil des Auftrags sind.")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Zusatzpositionen", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool AllowExtraPositions;
        
        /// <summary>
        /// Checkbox entry whose key uses the plugin and module ids only. Its DefaultValue is the
        /// lookup result for that key, with AllowExtraPositions given as the field value.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryAllowExtraPositions()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix("allowExtraPositions", Category.PluginId, Category.ModuleId);

            return new SCheckBoxPreferenceEntry
            {
                Category = Category,
                Title = "Zusatzpositionen erlauben",
                Summary = "Ermöglicht die Erfassung von Artikeln, die nicht Teil des Auftrags (bzw. der Aufträge) sind.",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue(key, AllowExtraPositions),
            };
        }

        /// <summary>
        /// This field and the following ones labelled "Safeguard Zusatzposition" are copied one to
        /// one into the entry built by GetSafeguardExtraposition. Unlike the checkbox and list
        /// values, they go through no preference lookup.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Zusatzposition", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Gibt an, ob die Absicherung aktiviert ist oder nicht")]
        public bool EnabledExtraposition;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Zusatzposition", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Gibt den Typ der Absicherung an.")]
        public ESafeguardType TypeExtraposition;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Zusatzposition", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Überschrift für Messageboxen")]
        public string CaptionExtraposition;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Zusatzposition", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Message für Messageboxen und Toast")]
        public string MessageExtraposition;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Zusatzposition", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Dauer der Vibration in ms bei Typ Vibrate. Maximal 3000.")]
        public int VibrationDurationExtraposition;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Zusatzposition", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Passwort bei Typ ShowAuthenticationDialog")]
        public string PasswordExtraposition;


        /// <summary>
        /// Base value for the list entry built by
        /// GetSPreferenceEntryMultipleExtraPositionsPerArticle, handed to the preference lookup
        /// with that entry's key.
        /// </summary>
        [Description("Was geschieht, wenn ein bereits vorhandene Zusatzposition erneut gescannt wird?")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Zusatzpositionen", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EMultipleExtraPositionsPerArticleMode MultipleExtraPositionsPerArticle;
        
        /// <summary>
        /// This is the only extra-position safeguard string with an initializer. It keeps this
        /// label unless configuration overrides it, while the other strings start as null.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Zusatzposition", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Zur Anzeige in den Einstellungen")]
        public string DisplayNameExtraposition = "Zusatzposition";

        /// <summary>
        /// SafeguardId is a fixed literal, so the safeguard is identified independently of the
        /// configurable display name. UseMessage2 is always false for this safeguard.
        /// </summary>
        public SPreferenceEntrySafeguard GetSafeguardExtraposition()
        {
            return new SPreferenceEntrySafeguard
            {
                DisplayName = DisplayNameExtraposition,
                SafeguardId = "Extraposition",
                Enabled = EnabledExtraposition,
                Type = TypeExtraposition,
                Caption = CaptionExtraposition,
                Message = MessageExtraposition,
                UseMessage2 = false,
                VibrationDuration = VibrationDurationExtraposition,
                Password = PasswordExtraposition,
                Category = Category,
            };
        }

        /// <summary>
        /// Sets EnumType instead of explicit option keys and supplies only the four labels. The
        /// default is the looked-up enum value converted to its member name.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryMultipleExtraPositionsPerArticle()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix("multipleExtraPositionsPerArticle", Category.PluginId, Category.ModuleId);
            return new SListPreferenceEntry
            {
                Category = Category,
                Title = "Erneutes Scannen einer Zusatzposition",
                Summary = "Was geschieht, wenn ein bereits vorhandene Zusatzposition erneut gescannt wird?",
                Key = key,
                EnumType = typeof(EMultipleExtraPositionsPerArticleMode),
                CustomEntriesValues = new List<string>
                {
                    "Vorhandene Pos. bearbeiten",
                    "Neue Pos. erfassen",
                    "Neue Pos. nach Abfrage",
                    "Bearbeiten oder neue Pos. nach Abfrage"
                },
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue(key, MultipleExtraPositionsPerArticle).ToString()
            };
        }

        /// <summary>
        /// Normal and Batch each have their own set of three quantity fields. The Generate methods
        /// below pick a set by product management mode and never read both sets for one entry.
        /// </summary>
        [Description("Greift nicht bei Erfassungsmodus OrderItemPositions")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Mengenlogiken  \"Normal\"", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool IncrementQuantityByScanEnabled_Normal;

        /// <summary>
        /// Integer base value for the numeric threshold entry of the Normal mode. It is converted
        /// to text before the lookup.
        /// </summary>
        [Description("Greift nicht bei Erfassungsmodus OrderItemPositions")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Mengenlogiken  \"Normal\"", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int IncrementQuantityByScanThreshold_Normal;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Mengenlogiken  \"Normal\"", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool SetQuantityToTargetQuantity_Normal;

        /// <summary>
        /// Counterpart of IncrementQuantityByScanEnabled_Normal, read when the mode is anything
        /// other than Normal.
        /// </summary>
        [Description("Greift nicht bei Erfassungsmodus OrderItemPositions")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Mengenlogiken  \"Batch\"", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]

        public bool IncrementQuantityByScanEnabled_Batch;

        [Description("Greift nicht bei Erfassungsmodus OrderItemPositions")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Mengenlogiken  \"Batch\"", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int IncrementQuantityByScanThreshold_Batch;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Mengenlogiken  \"Batch\"", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool SetQuantityToTargetQuantity_Batch;

        /// <summary>
        /// Any mode other than Normal selects the Batch field. The key embeds the mode's name, e.g.
        /// "incrementQuantityByScanEnabled_Batch" for Batch. The default comes from
        /// GetPrefValueForCurrentPage rather than GetPrefValue, and no Summary is set.
        /// </summary>
        public SPreferenceEntry GenerateIncrementQuantityByScanEnabledEntry(EProductManagement productManagement)
        {
            var enabled = productManagement == EProductManagement.Normal ? IncrementQuantityByScanEnabled_Normal : IncrementQuantityByScanEnabled_Batch;
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix($"incrementQuantityByScanEnabled_{productManagement}", Category.PluginId, Category.ModuleId);

            return new SCheckBoxPreferenceEntry
            {
                Title = "Scan-Mengen-Inkrement aktivieren",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage<bool>(key, enabled, true),
                Category = Category,
            };
        }

        /// <summary>
        /// Builds the numeric threshold entry for one mode, using the same Normal-or-Batch choice
        /// and key pattern as the other two Generate methods.
        /// </summary>
        public SPreferenceEntry GenerateIncrementQuantityByScanThresholdEntry(EProductManagement productManagement)
        {
            // The lookup is called with string as its type, so the int threshold is passed as
            // text. A threshold of 5 is passed as "5", and a field never configured as "0".
            var threshold = productManagement == EProductManagement.Normal ? IncrementQuantityByScanThreshold_Normal : IncrementQuantityByScanThreshold_Batch;
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix($"incrementQuantityByScanThreshold_{productManagement}", Category.PluginId, Category.ModuleId);

            return new SEditTextNumericPreferenceEntry
            {
                Title = "Schwellenwert Scan-Mengen-Inkrement",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage<string>(key, threshold.ToString(), true),
                Category = Category
            };
        }

        public SPreferenceEntry GenerateSetQuantityToTargetQuantityEntry(EProductManagement productManagement)
        {
            // Same Normal-or-Batch choice as the other generators; the key embeds the mode name,
            // e.g. "setQuantityToTargetQuantity_Normal".
            var enabled = productManagement == EProductManagement.Normal ? SetQuantityToTargetQuantity_Normal : SetQuantityToTargetQuantity_Batch;
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix($"setQuantityToTargetQuantity_{productManagement}", Category.PluginId, Category.ModuleId);

            return new SCheckBoxPreferenceEntry
            {
                Title = "Ist-Menge mit Soll-Menge vorbelegen",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage<bool>(key, enabled, true),
                Category = Category,
            };
        }
        
        /// <summary>
        /// Passed with the key to the preference lookup that yields the default of the edit
        /// checkbox.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Erneut Bearbeiten", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Ermöglicht das nachträgliche Bearbeiten einer bereits erfassten Auftragsposition.")]
        public bool AllowEdit;

        /// <summary>
        /// Checkbox entry for editing an already recorded position. Its key uses the plugin and
        /// module ids only, and its default is the lookup result with AllowEdit given as the field
        /// value.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryAllowEdit()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix("allowEdit", Category.PluginId, Category.ModuleId);

            return new SCheckBoxPreferenceEntry
            {
                Category = Category,
                Title = "Erneutes Bearbeiten erlauben",
                Summary = "Ermöglicht das nachträgliche Bearbeiten einer bereits erfassten Auftragsposition.",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue(key, AllowEdit),
            };
        }

        /// <summary>
        /// This field and the following ones labelled "Safeguard Erneut Bearbeiten" are copied
        /// unchanged into the entry built by GetSafeguardEdit.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Erneut Bearbeiten", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Gibt an, ob die Absicherung aktiviert ist oder nicht")]
        public bool EnabledEdit;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Erneut Bearbeiten", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Gibt den Typ der Absicherung an.")]
        public ESafeguardType TypeEdit;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Erneut Bearbeiten", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Überschrift für Messageboxen")]
        public string CaptionEdit;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Erneut Bearbeiten", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Message für Messageboxen und Toast")]
        public string MessageEdit;
        
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Erneut Bearbeiten", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Dauer der Vibration in ms bei Typ Vibrate. Maximal 3000.")]
        public int VibrationDurationEdit;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Erneut Bearbeiten", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Passwort bei Typ ShowAuthenticationDialog")]
        public string PasswordEdit;
        
        /// <summary>
        /// Initialized to a label, so the edit safeguard has a display name even when configuration
        /// leaves it unset.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Erneut Bearbeiten", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Zur Anzeige in den Einstellungen")]
        public string DisplayNameEdit = "Zusatzposition";

        /// <summary>
        /// Uses the fixed SafeguardId "edit" and, like the other two safeguards, always sets
        /// UseMessage2 to false.
        /// </summary>
        public SPreferenceEntrySafeguard GetSafeguardEdit()
        {
            return new SPreferenceEntrySafeguard
            {
                DisplayName = DisplayNameEdit,
                SafeguardId = "edit",
                Enabled = EnabledEdit,
                Type = TypeEdit,
                Caption = CaptionEdit,
                Message = MessageEdit,
                UseMessage2 = false,
                VibrationDuration = VibrationDurationEdit,
                Password = PasswordEdit,
                Category = Category,
            };
        }

        /// <summary>
        /// Passed with the key to the preference lookup that yields the default of the reset
        /// checkbox.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Position zurücksetzen", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Ermöglicht das Zurücksetzen einer bereits erfassten Auftragsposition.")]
        public bool AllowResetPosition;

        /// <summary>
        /// Checkbox entry for resetting a recorded position. Its key is built from the plugin and
        /// module ids, without PageId.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryAllowResetPosition()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix("allowResetPosition", Category.PluginId, Category.ModuleId);

            return new SCheckBoxPreferenceEntry
            {
                Category = Category,
                Title = "Position Zurücksetzen erlauben",
                Summary = "Ermöglicht das Zurücksetzen einer bereits erfassten Auftragsposition.",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue(key, AllowResetPosition),
            };
        }

        /// <summary>
        /// This field and the following ones labelled "Safeguard Position Zurücksetzen" are copied
        /// unchanged into the entry built by GetSafeguardReset.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Position Zurücksetzen", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Gibt an, ob die Absicherung aktiviert ist oder nicht")]
        public bool EnabledReset;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Position Zurücksetzen", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Gibt den Typ der Absicherung an.")]
        public ESafeguardType TypeReset;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Position Zurücksetzen", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Überschrift für Messageboxen")]
        public string CaptionReset;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Position Zurücksetzen", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Message für Messageboxen und Toast")]
        public string MessageReset;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Position Zurücksetzen", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Dauer der Vibration in ms bei Typ Vibrate. Maximal 3000.")]
        public int VibrationDurationReset;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Position Zurücksetzen", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Passwort bei Typ ShowAuthenticationDialog")]
        public string PasswordReset;
        
        /// <summary>
        /// Initialized to a label, so the reset safeguard has a display name even when
        /// configuration leaves it unset.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Position Zurücksetzen", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Zur Anzeige in den Einstellungen")]
        public string DisplayNameReset = "Position Zurücksetzen";

        /// <summary>
        /// Uses the fixed SafeguardId "resetPosition". All the reset fields above are copied as
        /// they are, with no preference lookup.
        /// </summary>
        public SPreferenceEntrySafeguard GetSafeguardReset()
        {
            return new SPreferenceEntrySafeguard
            {
                DisplayName = DisplayNameReset,
                SafeguardId = "resetPosition",
                Enabled = EnabledReset,
                Type = TypeReset,
                Caption = CaptionReset,
                Message = MessageReset,
                UseMessage2 = false,
                VibrationDuration = VibrationDurationReset,
                Password = PasswordReset,
                Category = Category,
            };
        }

        /// <summary>
        /// Passed with the key to the preference lookup that yields the default of the product
        /// comment checkbox.
        /// </summary>
        [Description("Gibt an, ob beim Betreten einer Position der Artikelkommentar als Dialog erscheint.")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Artikelkommentar", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowProductComment;

        /// <summary>
        /// Checkbox entry whose default is the stored value for its plugin- and module-level key,
        /// with ShowProductComment given as the field value.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryShowProductComment()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix("showProductComment", Category.PluginId, Category.ModuleId);

            return new SCheckBoxPreferenceEntry
            {
                Category = Category,
                Title = "Artikelkommentar anzeigen",
                Summary = "Gibt an, ob beim Betreten einer Position der Artikelkommentar als Dialog erscheint.",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue(key, ShowProductComment),
            };
        }
        
        /// <summary>
        /// Passed with the key to the preference lookup that yields the default of the GS1
        /// checkbox.
        /// </summary>
        [Description("Legt fest, ob die GS1-Scan-Logik aktiviert ist oder nicht.")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "GS1", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool Gs1Enabled;
        
        /// <summary>
        /// Last of the fixed entries added by GetAllSPreferences. It is built the same way as the
        /// other checkboxes, from the plugin and module ids and the Gs1Enabled field.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryGs1Enabled()
        {
            var key = SmartUtil.GeneratePrefEntryKeyForZalraRix("gs1Enabled", Category.PluginId, Category.ModuleId);

            return new SCheckBoxPreferenceEntry
            {
                Category = Category,
                Title = "GS1 aktivieren",
                Summary = "Legt fest, ob die GS1-Scan-Logik aktiviert ist oder nicht.",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue(key, Gs1Enabled),
            };
        }
    }
}
