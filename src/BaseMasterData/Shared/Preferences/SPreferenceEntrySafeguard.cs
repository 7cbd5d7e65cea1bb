/*
 * Describes a configurable safeguard on a page: whether it is on, its type, the dialog caption and
 * messages, the vibration length and the password. Each setting has a getter that builds its
 * preference key through the form's GenerateGetKeyForPage. The key combines a prefix derived from
 * SafeguardId with the setting name, the category's plugin and module ids and the page id. The
 * getters differ only in the setting name, so they give distinct keys for the same safeguard and
 * page.
 */
using System;
using System.ComponentModel;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SPreferenceEntrySafeguard : SPreferenceEntry
    {
        [Description("Zur Anzeige in den Einstellungen")]
        public string DisplayName;
        [Description("Zur Identifikation")]
        public string SafeguardId;
        [Description("Gibt an, ob die Absicherung aktiviert ist oder nicht")]
        public bool Enabled;
        [Description("Gibt den Typ der Absicherung an.")]
        public ESafeguardType Type;
        [Description("Überschrift für Messageboxen")]
        public string Caption;
        [Description("Message für Messageboxen und Toast")]
        public string Message;
        public bool UseMessage2;
        [Description("Wenn true, nehme Message2. Sonst Message1")]
        public string UseMessage2Condition;
        [Description("Message für Messageboxen und Toast")]
        public string Message2;
        [Description("Dauer der Vibration in ms bei Typ Vibrate. Maximal 3000.")]
        public int VibrationDuration;
        [Description("Passwort bei Typ ShowAuthenticationDialog")]
        public string Password;


        /// <summary>
        /// Joins 'safeguard', SafeguardId passed through FirstCharToUpper, and '#'. The enabled key
        /// therefore starts with this prefix followed by 'enabled'.
        /// </summary>
        private string GetKeyPrefix()
        {
            return "safeguard" + SafeguardId.FirstCharToUpper() + "#";
        }

        /// <summary>
        /// Without a category the plugin and module ids are passed as null, and checkIfKeyExists is
        /// passed to the form unchanged.
        /// </summary>
        public string GetEnabledKey(ISmartForm smartForm, bool checkIfKeyExists = true)
        {
            return smartForm.GenerateGetKeyForPage(GetKeyPrefix() + "enabled", Category?.PluginId, Category?.ModuleId,
                PageId, checkIfKeyExists);
        }

        /// <summary>
        /// Follows the same pattern as GetEnabledKey with the setting name 'type'; the remaining
        /// getters follow it with their own names.
        /// </summary>
        public string GetTypeKey(ISmartForm smartForm, bool checkIfKeyExists = true)
        {
            return smartForm.GenerateGetKeyForPage(GetKeyPrefix() + "type", Category?.PluginId, Category?.ModuleId,
                PageId, checkIfKeyExists);
        }

        public string GetCaptionKey(ISmartForm smartForm, bool checkIfKeyExists = true)
        {
            return smartForm.GenerateGetKeyForPage(GetKeyPrefix() + "caption", Category?.PluginId, Category?.ModuleId,
                PageId, checkIfKeyExists);
        }

        public string GetMessageKey(ISmartForm smartForm, bool checkIfKeyExists = true)
        {
            return smartForm.GenerateGetKeyForPage(GetKeyPrefix() + "message", Category?.PluginId, Category?.ModuleId,
                PageId, checkIfKeyExists);
        }

        public string GetMessage2Key(ISmartForm smartForm, bool checkIfKeyExists = true)
        {
            return smartForm.GenerateGetKeyForPage(GetKeyPrefix() + "message2", Category?.PluginId, Category?.ModuleId,
                PageId, checkIfKeyExists);
        }

        public string GetPasswordKey(ISmartForm smartForm, bool checkIfKeyExists = true)
        {
            return smartForm.GenerateGetKeyForPage(GetKeyPrefix() + "password", Category?.PluginId, Category?.ModuleId,
                PageId, checkIfKeyExists);
        }

        public string GetVibrationDurationKey(ISmartForm smartForm, bool checkIfKeyExists = true)
        {
            return smartForm.GenerateGetKeyForPage(GetKeyPrefix() + "vibrationDuration", Category?.PluginId, Category?.ModuleId,
                PageId, checkIfKeyExists);
        }

        public string GetUseMessage2Key(ISmartForm smartForm, bool checkIfKeyExists = true)
        {
            return smartForm.GenerateGetKeyForPage(GetKeyPrefix() + "useMessage2", Category?.PluginId, Category?.ModuleId,
                PageId, checkIfKeyExists);
        }

        public string GetUseMessage2ConditionKey(ISmartForm smartForm, bool checkIfKeyExists = true)
        {
            return smartForm.GenerateGetKeyForPage(GetKeyPrefix() + "useMessage2Condition", Category?.PluginId, Category?.ModuleId,
                PageId, checkIfKeyExists);
        }

        /// <summary>
        /// Returns a new array of six German display labels for the safeguard choices on each call.
        /// </summary>
        public static string[] GetEntries()
        {
            return new[]
            {
                "Fragedialog (Ja/Nein)", "Warndialog (Ja/Nein)", "Infodialog (OK)", "Passwortabfrage", "Vibration", "Toast"
            };
        }
    }
}
