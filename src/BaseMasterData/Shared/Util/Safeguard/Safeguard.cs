using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses.ActionClasses;

namespace BaseMasterData.Shared.Util.Safeguard
{
    /// <summary>
    /// Absicherung einer Funktion (Frage, Warnung, Info, Passwort, Vibration oder Toast), wie sie ein
    /// SPreferenceEntrySafeguard der Projektkonfiguration beschreibt. Die auf dem Gerät gespeicherten
    /// Einstellungen gehen den Werten der Konfiguration vor.
    /// </summary>
    public class Safeguard
    {
        /// <summary>
        /// Message of the check that triggered the safeguard; placeholder {CurrentSafeguardExceptionMessage}.
        /// </summary>
        public static string CurrentSafeguardExceptionMessage;

        /// <summary>
        /// Objects the safeguard is about; placeholders {CurrentSafeguardObjects...}.
        /// </summary>
        public static List<SDataClass> CurrentSafeguardObjects = new List<SDataClass>();

        /// <summary>
        /// Safeguard that is never enabled, for functions without a configured safeguard.
        /// </summary>
        public static readonly Safeguard DisabledSafeguard = new Safeguard(null);

        private readonly SPreferenceEntrySafeguard entry;

        public Safeguard(SPreferenceEntrySafeguard entry)
        {
            this.entry = entry;
        }

        public bool Enabled => entry != null && GetPref(entry.GetEnabledKey(SmartUtil.CurrentSmartForm), entry.Enabled);

        /// <summary>
        /// Finds the safeguard with the given id among the preference entries (also inside composed
        /// entries), preferring the one of the current plugin and module; null if there is none.
        /// </summary>
        public static Safeguard GetFromPreferencsBySafeguardId(string safeguardId)
        {
            var entry = SmartUtil.GetAllPreferenceEntries()
                .SelectMany(x => x is IComposedSPreferenceEntry composed ? composed.GetAllSPreferences() : new List<SPreferenceEntry> { x })
                .OfType<SPreferenceEntrySafeguard>()
                .Where(x => x.SafeguardId == safeguardId)
                .OrderByDescending(x => x.Category?.PluginId == SmartUtil.CurrentPluginConfig?.Id && x.Category?.ModuleId == SmartUtil.CurrentModuleId)
                .FirstOrDefault();

            return entry == null ? null : new Safeguard(entry);
        }

        public static void ResetCurrentAttributes()
        {
            CurrentSafeguardExceptionMessage = null;
            CurrentSafeguardObjects = new List<SDataClass>();
        }

        /// <summary>
        /// Returns true if the function may go on: always when the safeguard is disabled, otherwise
        /// according to the answer of the dialog or the result of the signal.
        /// </summary>
        public bool Perform()
        {
            if (!Enabled)
            {
                return true;
            }

            var form = SmartUtil.CurrentSmartForm;
            var caption = GetPref(entry.GetCaptionKey(form), entry.Caption ?? "");
            var message = GetMessage();

            switch (GetPref(entry.GetTypeKey(form), entry.Type))
            {
                case ESafeguardType.ShowQuestionMessageBox:
                    return form.ShowQuestionDialog(message, caption == "" ? "lang:question" : caption, EBeep.NeutralBeep).Result == EMessageBoxResult.Yes;

                case ESafeguardType.ShowWarningMessageBox:
                    return form.ShowWarningQuestionDialog(message, caption == "" ? "lang:warning" : caption, EBeep.BadBeep).Result == EMessageBoxResult.Yes;

                case ESafeguardType.ShowInfoMessageBox:
                    return form.ShowInfoDialog(message, caption == "" ? "lang:info" : caption, EBeep.GoodBeep).Result == EMessageBoxResult.OK;

                case ESafeguardType.ShowToast:
                    return new ShowToast { ToastText = message }.Perform();

                case ESafeguardType.Vibrate:
                    var duration = GetPref(entry.GetVibrationDurationKey(form), entry.VibrationDuration.ToString());
                    return new Vibrate { Milliseconds = int.TryParse(duration, out var ms) ? ms : entry.VibrationDuration }.Perform();

                case ESafeguardType.ShowAuthenticationDialog:
                    var dialog = new ShowAuthenticationDialog { StaticPassword = GetPref(entry.GetPasswordKey(form), entry.Password ?? ""), UseStaticPassword = true };

                    // Empty texts keep the dialog's own default texts.
                    if (caption != "")
                    {
                        dialog.MessageBoxCaption = caption;
                    }

                    if (message != "")
                    {
                        dialog.MessageBoxMessage = message;
                    }

                    return dialog.Perform();

                default:
                    return false;
            }
        }

        /// <summary>
        /// Message2 replaces Message when UseMessage2 is set and its condition evaluates to true;
        /// placeholders are replaced in the condition and in the message.
        /// </summary>
        private string GetMessage()
        {
            var form = SmartUtil.CurrentSmartForm;
            var message = GetPref(entry.GetMessageKey(form), entry.Message ?? "");

            if (GetPref(entry.GetUseMessage2Key(form), entry.UseMessage2))
            {
                var condition = GetPref(entry.GetUseMessage2ConditionKey(form), entry.UseMessage2Condition ?? "");

                if (SmartUtil.EvaluateConditionString(SmartUtil.ReplacePlaceholdersWithValues(condition)))
                {
                    message = GetPref(entry.GetMessage2Key(form), entry.Message2 ?? "");
                }
            }

            return SmartUtil.ReplacePlaceholdersWithValues(message);
        }

        private static T GetPref<T>(string key, T defaultValue)
        {
            return SmartUtil.CurrentSmartForm.GetPrefValue(key, defaultValue);
        }
    }
}
