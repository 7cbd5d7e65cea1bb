/*
 * Turns one settings object into the preference entries for three order rules: applying the
 * backend's order-to-user assignment on the device, locking an order on first entry, and allowing
 * unlock. Each rule has a checkbox entry and a safeguard entry. The public fields hold the
 * editable values and defaults. Fields tagged with the same BaseConfig category label belong to
 * one group. The Get… methods copy those fields into fresh SPreferenceEntry objects, and
 * GetAllSPreferences collects all six. The checkbox builders read Category.PluginId and
 * Category.ModuleId and the current form's stored preferences, so they need Category set and
 * SmartUtil.CurrentSmartForm available.
 */
using System;
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using System.ComponentModel;
using BaseMasterData.Shared.Preferences;
using System.Collections.Generic;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.Preferences
{
    /// <summary>
    /// Holds the configuration for the composed entry in flat public fields rather than nested
    /// safeguard objects, so each value can be edited on its own. The field initializers supply the
    /// defaults.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryCheckUserAndLock_Warehouse : SPreferenceEntry, IComposedSPreferenceEntry
    {
        /// <summary>
        /// Sets only the title and summary shown for the composed entry. Every other value comes
        /// from the field initializers.
        /// </summary>
        public SPreferenceEntryCheckUserAndLock_Warehouse()
        {
            this.Title = "Nutzerprüfung & Auftragssperre";
            this.Summary = "";
        }

        #region CheckRequestedUser - Composed with checkbox

        /// <summary>
        /// Default for the user-check checkbox. GetSPreferenceEntryCheckRequestedUser uses it only
        /// as the fallback when no value is stored under the generated key.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Nutzerprüfung", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Gibt an, ob die Auftrag-Nutzerzuweisung des Backends auf dem Gerät angewendet wird.")]
        public bool CheckRequestedUser = false;

        #endregion

        #region AllowOtherUser - Safeguard

        /// <summary>
        /// First of the eight fields of the "other user" safeguard. They share the category label
        /// "Safeguard Abweichender Nutzer", and GetSafeguardAllowOtherUser copies them one to one
        /// into an SPreferenceEntrySafeguard.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Abweichender Nutzer", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Zur Anzeige in den Einstellungen")]
        public string DisplayNameOtherUser = "Abweichender Nutzer";

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Abweichender Nutzer", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Gibt an, ob die Absicherung aktiviert ist oder nicht")]
        public bool EnabledOtherUser = true;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Abweichender Nutzer", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Gibt den Typ der Absicherung an.")]
        public ESafeguardType TypeOtherUser = ESafeguardType.ShowWarningMessageBox;

        /// <summary>
        /// Has no initializer, so the caption is null unless configured.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Abweichender Nutzer", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Überschrift für Messageboxen")]
        public string CaptionOtherUser;

        /// <summary>
        /// Stored with its brace placeholders unchanged. Nothing in this class fills them in.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Abweichender Nutzer", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Message für Messageboxen und Toast")]
        public string MessageOtherUser = "Der Auftrag {CurrentSafeguardObjects.OrderNo} wurde dem Nutzer {CurrentSafeguardObjects.RequestedUserId} zugewiesen. Auftrag dennoch betreten?";

        /// <summary>
        /// Per its description, when this condition is true, Message2 is used instead of Message.
        /// For example, with three affected orders the expression reads "3 &gt; 1", which is true
        /// and selects the list message below. With one order, "1 &gt; 1" is false and selects the
        /// single-order message.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Abweichender Nutzer", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Wenn true, nehme Message2. Sonst Message1")]
        public string UseMessage2ConditionOtherUser = "{CurrentSafeguardObjects.Count} > 1";

        /// <summary>
        /// Becomes the safeguard's Message2 despite the "2d" in the field name.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Abweichender Nutzer", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Message für Messageboxen und Toast")]
        public string Message2dOtherUser = "Folgende Aufträge wurden anderen Nutzern zugewiesen:\r\n{CurrentSafeguardObjects.CustomLocalString1}\r\n\r\nAufträge dennoch betreten?";

        /// <summary>
        /// Defaults to 0 because there is no initializer. The 3000 ms maximum in the description is
        /// not checked here.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Abweichender Nutzer", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Dauer der Vibration in ms bei Typ Vibrate. Maximal 3000.")]
        public int VibrationDurationOtherUser;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Abweichender Nutzer", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Passwort bei Typ ShowAuthenticationDialog")]
        public string PasswordOtherUser;

        /// <summary>
        /// Builds a new safeguard on each call, so field changes made later do not reach objects
        /// already returned. UseMessage2 is fixed to true, which leaves the choice between the two
        /// messages to UseMessage2Condition. In "Category = Category" the left side is the new
        /// object's property and the right side is this entry's Category, so both share the same
        /// reference.
        /// </summary>
        public SPreferenceEntrySafeguard GetSafeguardAllowOtherUser()
        {
            return new SPreferenceEntrySafeguard { DisplayName = this.DisplayNameOtherUser, SafeguardId = "allowOtherUser", Enabled = this.EnabledOtherUser, Type = this.TypeOtherUser, Caption = this.CaptionOtherUser, Message = this.MessageOtherUser, Message2 = this.Message2dOtherUser, UseMessage2 = true, UseMessage2Condition = this.UseMessage2ConditionOtherUser, VibrationDuration = this.VibrationDurationOtherUser, Password = this.PasswordOtherUser, Category = Category };
        }

        #endregion

        #region LockOrder - Composed with checkbox

        /// <summary>
        /// Default for the lock checkbox. GetSPreferenceEntryLockOrder uses it only when no value
        /// is stored.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Aufträge speren", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Gibt an, ob ein Auftrag beim erstmaligen Betreten dauerhaft für andere Nutzer gesperrt wird.")]
        public bool LockOrder = false;

        #endregion

        #region AllowEnterLockedOrders - Safeguard

        /// <summary>
        /// Start of the locked-orders safeguard group. It has the same eight-field layout as the
        /// other-user group and is copied by GetSafeguardAllowEnterLockedOrder.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Betreten gesperrter Aufträge", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Zur Anzeige in den Einstellungen")]
        public string DisplayNameLockedOrders = "Betreten gesperrter Aufträge";

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Betreten gesperrter Aufträge", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Gibt an, ob die Absicherung aktiviert ist oder nicht")]
        public bool EnabledLockedOrders = true;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Betreten gesperrter Aufträge", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Gibt den Typ der Absicherung an.")]
        public ESafeguardType TypeLockedOrders = ESafeguardType.ShowWarningMessageBox;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Betreten gesperrter Aufträge", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Überschrift für Messageboxen")]
        public string CaptionLockedOrders;

        /// <summary>
        /// The single-order text takes the locking user from CustomLocalString1. The list text
        /// below takes its order list from CustomLocalString2.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Betreten gesperrter Aufträge", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Message für Messageboxen und Toast")]
        public string MessageLockedOrders = "Der Auftrag {CurrentSafeguardObjects.OrderNo} wurde von Nutzer {CurrentSafeguardObjects.CustomLocalString1} gesperrt. Auftrag dennoch betreten?";

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Betreten gesperrter Aufträge", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Wenn true, nehme Message2. Sonst Message1")]
        public string UseMessage2ConditionLockedOrders = "{CurrentSafeguardObjects.Count} > 1";

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Betreten gesperrter Aufträge", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Message für Messageboxen und Toast")]
        public string Message2dLockedOrders = "Folgende Aufträge wurden für andere Nutzer gesperrt:\r\n{CurrentSafeguardObjects.CustomLocalString2}\r\n\r\nAufträge dennoch betreten?";

        /// <summary>
        /// Defaults to 0 because there is no initializer. The documented maximum is not enforced
        /// here.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Betreten gesperrter Aufträge", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Dauer der Vibration in ms bei Typ Vibrate. Maximal 3000.")]
        public int VibrationDurationLockedOrders;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Betreten gesperrter Aufträge", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Passwort bei Typ ShowAuthenticationDialog")]
        public string PasswordLockedOrders;

        /// <summary>
        /// Same mapping as GetSafeguardAllowOtherUser, but under the fixed SafeguardId
        /// "allowEnterLockedOrder". A new object is returned per call, and UseMessage2 is always
        /// true.
        /// </summary>
        public SPreferenceEntrySafeguard GetSafeguardAllowEnterLockedOrder()
        {
            return new SPreferenceEntrySafeguard { DisplayName = this.DisplayNameLockedOrders, SafeguardId = "allowEnterLockedOrder", Enabled = this.EnabledLockedOrders, Type = this.TypeLockedOrders, Caption = this.CaptionLockedOrders, Message = this.MessageLockedOrders, Message2 = this.Message2dLockedOrders, UseMessage2 = true, UseMessage2Condition = this.UseMessage2ConditionLockedOrders, VibrationDuration = this.VibrationDurationLockedOrders, Password = this.PasswordLockedOrders, Category = Category };
        }

        #endregion

        #region AllowUnlock - Composed with checkbox

        /// <summary>
        /// Default for the unlock checkbox and the fallback in GetSPreferenceEntryAllowUnlock.
        /// Unlike the other checkbox fields, it has no Description attribute.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Aufträge entsperren", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool AllowUnlock = false;

        #endregion

        #region AllowUnlock - Safeguard

        /// <summary>
        /// Start of the unlock safeguard group. It has the same eight-field layout, copied by
        /// GetSafeguardAllowUnlock.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Entsperren", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Zur Anzeige in den Einstellungen")]
        public string DisplayNameUnlock = "Entsperren";

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Entsperren", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Gibt an, ob die Absicherung aktiviert ist oder nicht")]
        public bool EnabledUnlock = true;

        /// <summary>
        /// Unlike the other two safeguards, which default to a warning message box, unlock defaults
        /// to an authentication dialog. For that reason its caption and password come preset.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Entsperren", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Gibt den Typ der Absicherung an.")]
        public ESafeguardType TypeUnlock = ESafeguardType.ShowAuthenticationDialog;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Entsperren", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Überschrift für Messageboxen")]
        public string CaptionUnlock = "Passwort erforderlich";

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Entsperren", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Message für Messageboxen und Toast")]
        public string MessageUnlock = "Den Auftrag {CurrentSafeguardObjects.CustomLocalString1} wirklich entsperren?";

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Entsperren", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Wenn true, nehme Message2. Sonst Message1")]
        public string UseMessage2ConditionUnlock = "{CurrentSafeguardObjects.Count} > 1";

        /// <summary>
        /// Takes its order list from CustomLocalString2, while the single-order text above uses
        /// CustomLocalString1.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Entsperren", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Message für Messageboxen und Toast")]
        public string Message2dUnlock = "Folgende Aufträge wirklich entperren?\r\n\r\n{CurrentSafeguardObjects.CustomLocalString2}";

        /// <summary>
        /// Defaults to 0. It matters only if the type is switched to Vibrate.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Entsperren", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Dauer der Vibration in ms bei Typ Vibrate. Maximal 3000.")]
        public int VibrationDurationUnlock;

        /// <summary>
        /// Preset so the default authentication dialog has a password to compare against. The other
        /// two safeguards leave their password null.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Entsperren", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Passwort bei Typ ShowAuthenticationDialog")]
        public string PasswordUnlock = "9000";

        /// <summary>
        /// Uses "allowUnlock" as the SafeguardId. The same base string is passed to the key
        /// generator in GetSPreferenceEntryAllowUnlock, but the two serve different roles: one
        /// identifies the safeguard, the other builds a preference key.
        /// </summary>
        public SPreferenceEntrySafeguard GetSafeguardAllowUnlock()
        {
            return new SPreferenceEntrySafeguard { DisplayName = this.DisplayNameUnlock, SafeguardId = "allowUnlock", Enabled = this.EnabledUnlock, Type = this.TypeUnlock, Caption = this.CaptionUnlock, Message = this.MessageUnlock, Message2 = this.Message2dUnlock, UseMessage2 = true, UseMessage2Condition = this.UseMessage2ConditionUnlock, VibrationDuration = this.VibrationDurationUnlock, Password = this.PasswordUnlock, Category = Category };
        }

        #endregion

        #region GetAllSPreferences

        /// <summary>
        /// Returns six new entries, each checkbox followed by its own safeguard. Because the
        /// checkbox builders are called here, this method also needs Category and the current form
        /// to be available.
        /// </summary>
        public List<SPreferenceEntry> GetAllSPreferences()
        {
            return new List<SPreferenceEntry> { this.GetSPreferenceEntryCheckRequestedUser(), this.GetSafeguardAllowOtherUser(), this.GetSPreferenceEntryLockOrder(), this.GetSafeguardAllowEnterLockedOrder(), this.GetSPreferenceEntryAllowUnlock(), this.GetSafeguardAllowUnlock() };
        }

        #endregion

        #region GetSPreferenceEntries - composed entries

        /// <summary>
        /// Builds the storage key from the fixed name "checkRequestedUser" plus the category's
        /// plugin and module ids. A null Category throws here. DefaultValue is the value already
        /// stored under that key, with CheckRequestedUser only as the fallback, so the checkbox
        /// opens in its saved state.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryCheckRequestedUser()
        {
            string prefEntryKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("checkRequestedUser", Category.PluginId, Category.ModuleId);
            return new SCheckBoxPreferenceEntry { Category = Category, Title = "Nutzerprüfung aktivieren", Summary = "Gibt an, ob die Auftrag-Nutzerzuweisung des Backends auf dem Gerät angewendet wird.", Key = prefEntryKey, DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<bool>(prefEntryKey, this.CheckRequestedUser) };
        }

        /// <summary>
        /// Same pattern as the user-check entry, under the key name "lockOrder", with LockOrder as
        /// the fallback when nothing is stored.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryLockOrder()
        {
            string prefEntryKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("lockOrder", Category.PluginId, Category.ModuleId);
            return new SCheckBoxPreferenceEntry { Category = Category, Title = "Auftrag für andere Nutzer sperren", Summary = "Gibt an, ob ein Auftrag beim erstmaligen Betreten dauerhaft für andere Nutzer gesperrt wird.", Key = prefEntryKey, DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<bool>(prefEntryKey, this.LockOrder) };
        }

        /// <summary>
        /// Same pattern under the key name "allowUnlock", falling back to AllowUnlock. The stored
        /// value read here is separate from the unlock safeguard's own Enabled flag.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryAllowUnlock()
        {
            string prefEntryKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("allowUnlock", Category.PluginId, Category.ModuleId);
            return new SCheckBoxPreferenceEntry { Category = Category, Title = "Entsperren erlauben", Summary = "Gibt an, ob die Entsperren-Funktion verwendet werden kann.", Key = prefEntryKey, DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<bool>(prefEntryKey, this.AllowUnlock) };
        }

        #endregion
    }
}
