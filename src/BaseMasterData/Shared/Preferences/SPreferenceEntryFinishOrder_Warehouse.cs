/*
 * Holds the settings for finishing a warehouse order and turns them into a fixed list of six
 * preference entries. There are three checkbox settings: allow finishing with unprocessed
 * positions, enable partial finishing, and return to order selection after a partial finish. Each
 * checkbox gets a key built from a fixed name and the plugin and module ids of Category. Its
 * DefaultValue comes from the current form's GetPrefValue, with the matching field passed as the
 * second argument. Three field blocks, for the full finish, the unprocessed finish and the partial
 * finish, each feed one SPreferenceEntrySafeguard under a fixed SafeguardId. Every getter reads
 * Category, so it must be set before GetAllSPreferences is called.
 */
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SPreferenceEntryFinishOrder_Warehouse : SPreferenceEntry, IComposedSPreferenceEntry
    {
        #region SCustomCategory

        /// <summary>
        /// Each safeguard block keeps the same seven settings: Enabled, Type, Caption, Message,
        /// VibrationDuration, Password and DisplayName. The matching getter copies them one to one
        /// into a safeguard entry. Fields without an initializer start at their type's default:
        /// false, the first enum value, null or 0.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Auftragsabschluss")]
        [Description("Gibt an, ob die Absicherung aktiviert ist oder nicht")]
        public bool EnabledFinishOrder = false;
        [Description("Gibt den Typ der Absicherung an.")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Auftragsabschluss")]
        public ESafeguardType TypeFinishOrder;
        [Description("Überschrift für Messageboxen")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Auftragsabschluss")]
        public string CaptionFinishOrder;
        [Description("Message für Messageboxen und Toast")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Auftragsabschluss")]
        public string MessageFinishOrder;
        [Description("Dauer der Vibration in ms bei Typ Vibrate. Maximal 3000.")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Auftragsabschluss")]
        public int VibrationDurationFinishOrder;
        /// <summary>
        /// The password is nullable and starts as null. It is passed through unchanged to the
        /// safeguard entry's Password.
        /// </summary>
        [Description("Passwort bei Typ ShowAuthenticationDialog")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Auftragsabschluss")]
        public string? PasswordFinishOrder = null;
        /// <summary>
        /// NonLocalized per Default.
        /// </summary>        
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Auftragsabschluss")]
        [Description("Zur Anzeige in den Einstellungen")]
        public string? DisplayNameFinishOrder = "Auftragsabschluss";
        /// <summary>
        /// This value only becomes the second argument of GetPrefValue for the checkbox built from
        /// key "allowFinishOrderWithUnprocessedPositions". It is not read anywhere else in this
        /// class.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Abschluss bei offenen Positionen")]
        public bool AllowFinishOrderWithUnprocessedPositions = false;
        /// <summary>
        /// The SafeguardId of this block reuses the name
        /// "allowFinishOrderWithUnprocessedPositions", which is also the base of the checkbox key
        /// above.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Abschluss mit offenen Pos.")]
        [Description("Gibt an, ob die Absicherung aktiviert ist oder nicht")]
        public bool EnabledUnprocessed = false;
        [Description("Gibt den Typ der Absicherung an.")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Abschluss mit offenen Pos.")]
        public ESafeguardType TypeUnprocessed;
        [Description("Überschrift für Messageboxen")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Abschluss mit offenen Pos.")]
        public string CaptionUnprocessed;
        [Description("Message für Messageboxen und Toast")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Abschluss mit offenen Pos.")]
        public string MessageUnprocessed;
        /// <summary>
        /// The spelling "Durationd" is part of the field name, and GetSafeguardUnprocessed reads it
        /// under that name.
        /// </summary>
        [Description("Dauer der Vibration in ms bei Typ Vibrate. Maximal 3000.")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Abschluss mit offenen Pos.")]
        public int VibrationDurationdUnprocessed;
        [Description("Passwort bei Typ ShowAuthenticationDialog")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Abschluss mit offenen Pos.")]
        public string? PasswordUnprocessed = null;
        /// <summary>
        /// NonLocalized per Default.
        /// </summary>        
        [Description("Zur Anzeige in den Einstellungen")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Abschluss mit offenen Pos.")]
        public string? DisplayNameUnprocessed = "Auftragsabschluss";
        /// <summary>
        /// Both flags feed checkbox entries through GetPrefValue. They have no effect on the other
        /// entries built here.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Teilabschluss")]
        public bool PartialFinishOrderEnabled = false;
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Teilabschluss")]
        public bool GotoOrderSelectionPageAfterPartialFinish = false;
        /// <summary>
        /// In GetSafeguardPartialFinishOrder, the type comes from TypedPartialFinishOrder and the
        /// vibration from VibrationDurationdPartialFinishOrder.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Teilabschluss")]
        [Description("Gibt an, ob die Absicherung aktiviert ist oder nicht")]
        public bool EnabledPartialFinishOrder = false;
        [Description("Gibt den Typ der Absicherung an.")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Teilabschluss")]
        public ESafeguardType TypedPartialFinishOrder;
        [Description("Überschrift für Messageboxen")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Teilabschluss")]
        public string CaptionPartialFinishOrder;
        [Description("Message für Messageboxen und Toast")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Teilabschluss")]
        public string MessagePartialFinishOrder;
        [Description("Dauer der Vibration in ms bei Typ Vibrate. Maximal 3000.")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Teilabschluss")]
        public int VibrationDurationdPartialFinishOrder;
        [Description("Passwort bei Typ ShowAuthenticationDialog")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Teilabschluss")]
        public string? PasswordPartialFinishOrder = null;
        /// <summary>
        /// NonLocalized per Default.
        /// </summary>        
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Teilabschluss")]
        [Description("Zur Anzeige in den Einstellungen")]
        public string? DisplayNamePartialFinishOrder = "Teilabschluss";

        #endregion

        /// <summary>
        /// The title and summary are fixed German display texts for this preference group.
        /// </summary>
        public SPreferenceEntryFinishOrder_Warehouse()
        {
            Title = "Auftragsabschluss";
            Summary = "Teilabschluss, Abschluss bei offenen Positionen erlauben";
        }

        /// <summary>
        /// Gruppe aller SPreferenceEntry befüllen
        /// </summary>
        public List<SPreferenceEntry> GetAllSPreferences()
        {
            // The order is fixed and always gives six entries. Each safeguard comes right after
            // the checkbox it belongs to: finish safeguard, unprocessed checkbox, unprocessed
            // safeguard, partial checkbox, partial safeguard, then the navigation checkbox.
            return new List<SPreferenceEntry>()
            {
                GetSafeguardFinishOrder(),
                GetSPreferenceEntryAllowFinishOrderWithUnprocessedPositions(),
                GetSafeguardUnprocessed(),
                GetSPreferenceEntryPartialFinishOrderEnabled(),
                GetSafeguardPartialFinishOrder(),
                GetSPreferenceEntryGotoOrderSelectionPageAfterPartialFinish()
            };
        }

        public SPreferenceEntrySafeguard GetSafeguardFinishOrder()
        {
            // SafeguardId "finishOrder" tells this safeguard apart from the other two. UseMessage2
            // is false in all three safeguards built here.
            return new SPreferenceEntrySafeguard()
            {
                DisplayName = DisplayNameFinishOrder,
                SafeguardId = "finishOrder",
                Enabled = EnabledFinishOrder,
                Type = TypeFinishOrder,
                Caption = CaptionFinishOrder,
                Message = MessageFinishOrder,
                UseMessage2 = false,
                VibrationDuration = VibrationDurationFinishOrder,
                Password = PasswordFinishOrder,
                Category = Category,
            };
        }

        public SPreferenceEntry GetSPreferenceEntryAllowFinishOrderWithUnprocessedPositions()
        {
            // The key combines a fixed name with Category.PluginId and Category.ModuleId. This
            // gives the same setting a separate key per plugin and module pair.
            var key = Util.SmartUtil.GeneratePrefEntryKeyForZalraRix("allowFinishOrderWithUnprocessedPositions", Category.PluginId, Category.ModuleId);
            // Summary is set to an empty string. DefaultValue comes from the current form's
            // GetPrefValue, called with the generated key and the field value as the second
            // argument.
            return new SCheckBoxPreferenceEntry()
            {
                Category = Category,
                Title = $"Abschluss bei offenen Positonen erlauben",
                Summary = "",
                Key = key,
                DefaultValue = Util.SmartUtil.CurrentSmartForm.GetPrefValue(key, AllowFinishOrderWithUnprocessedPositions),
            };
        }

        public SPreferenceEntrySafeguard GetSafeguardUnprocessed()
        {
            // It gets its values from the unprocessed block fields under SafeguardId
            // "allowFinishOrderWithUnprocessedPositions". Its DisplayName defaults to the same
            // text as the full finish safeguard.
            return new SPreferenceEntrySafeguard()
            {
                DisplayName = DisplayNameUnprocessed,
                SafeguardId = "allowFinishOrderWithUnprocessedPositions",
                Enabled = EnabledUnprocessed,
                Type = TypeUnprocessed,
                Caption = CaptionUnprocessed,
                Message = MessageUnprocessed,
                UseMessage2 = false,
                VibrationDuration = VibrationDurationdUnprocessed,
                Password = PasswordUnprocessed,
                Category = Category,
            };
        }

        public SPreferenceEntry GetSPreferenceEntryPartialFinishOrderEnabled()
        {
            // It uses the same key pattern as the other checkboxes, with the base name
            // "partialFinishOrderEnabled".
            var key = Util.SmartUtil.GeneratePrefEntryKeyForZalraRix("partialFinishOrderEnabled", Category.PluginId, Category.ModuleId);
            return new SCheckBoxPreferenceEntry()
            {
                Category = Category,
                Title = $"Teilabschluss aktivieren",
                Summary = "",
                Key = key,
                DefaultValue = Util.SmartUtil.CurrentSmartForm.GetPrefValue(key, PartialFinishOrderEnabled),
            };
        }

        public SPreferenceEntry GetSPreferenceEntryGotoOrderSelectionPageAfterPartialFinish()
        {
            // The base name "gotoOrderSelectionPageAfterPartialFinish" keeps this key apart from
            // the partial finish checkbox in the same module.
            var key = Util.SmartUtil.GeneratePrefEntryKeyForZalraRix("gotoOrderSelectionPageAfterPartialFinish", Category.PluginId, Category.ModuleId);
            return new SCheckBoxPreferenceEntry()
            {
                Category = Category,
                Title = $"Nach Teilabschl. zur Auftragsauswahl wechseln",
                Summary = "",
                Key = key,
                DefaultValue = Util.SmartUtil.CurrentSmartForm.GetPrefValue(key, GotoOrderSelectionPageAfterPartialFinish),
            };
        }

        public SPreferenceEntrySafeguard GetSafeguardPartialFinishOrder()
        {
            // SafeguardId "partialFinishOrder" marks this safeguard. Its DisplayName defaults to
            // "Teilabschluss" and not to the full finish text.
            return new SPreferenceEntrySafeguard()
            {
                DisplayName = DisplayNamePartialFinishOrder,
                SafeguardId = "partialFinishOrder",
                Enabled = EnabledPartialFinishOrder,
                Type = TypedPartialFinishOrder,
                Caption = CaptionPartialFinishOrder,
                Message = MessagePartialFinishOrder,
                UseMessage2 = false,
                VibrationDuration = VibrationDurationdPartialFinishOrder,
                Password = PasswordPartialFinishOrder,
                Category = Category,
            };
        }
    }
}
