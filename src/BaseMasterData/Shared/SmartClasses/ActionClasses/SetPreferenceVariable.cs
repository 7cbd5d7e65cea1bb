/*
 * Stores one typed value in the current activity's preferences. Both the key and the value first
 * go through placeholder replacement. The key can be made page-specific, either for the current
 * page or for a page given by plugin, module and page ids. The value string is parsed according to
 * Type and passed to the matching SetPrefValue overload. The change is then logged, and if the
 * activity is a preference screen that shows this key, the on-screen preference is updated on the
 * UI thread.
 */
#define __ANDROID__

using System;
using System.Globalization;
using AndroidCommon;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetPreferenceVariable : IBaseSAction
    {
        public string Key;
        public EVariableType Type;
        public string Value;

        /* This flag replaces the Key with a key that is unique for the current page. */
        public bool GenerateKeyForCurrentPage = false;

        public int? PluginId;
        public int? ModuleId;
        public int? PageId;

        public string DateTimeParseFormat = "yyyy-MM-dd HH:mm:ss.fff"; // format used if EVariableType.DateTime

        public override bool Perform()
        {
            var currentActivity = (SmartActivity)SmartUtil.CurrentSmartForm;

            // Only the key is trimmed. The value keeps any surrounding spaces, which are stored as
            // they are in the String case.
            string key = SmartUtil.ReplacePlaceholdersWithValues(Key).Trim();
            // GenerateKeyForCurrentPage takes priority over PluginId. When neither is set, the
            // replaced key is used unchanged. ModuleId and PageId are read only when PluginId has
            // a value.
            if (GenerateKeyForCurrentPage)
                key = currentActivity.GenerateKeyForCurrentPage(key);
            else if (PluginId != null)
                key = currentActivity.GenerateGetKeyForPage(key, PluginId, ModuleId, PageId);

            string replacedValue = SmartUtil.ReplacePlaceholdersWithValues(Value);

            // A Type with no case here stores nothing, yet the action still logs and returns true.
            switch (Type)
            {
                case EVariableType.Bool:
                    // "0" and "1" are accepted in addition to whatever bool.Parse takes, such as
                    // "true" or "False". Any other text throws FormatException.
                    switch (replacedValue)
                    {
                        case "0":
                            currentActivity.SetPrefValue(key, false);
                            break;
                        case "1":
                            currentActivity.SetPrefValue(key, true);
                            break;
                        default:
                            currentActivity.SetPrefValue(key, bool.Parse(replacedValue));
                            break;
                    }
                    break;
                case EVariableType.Integer:
                    currentActivity.SetPrefValue(key, int.Parse(replacedValue));
                    break;
                case EVariableType.Long:
                    currentActivity.SetPrefValue(key, long.Parse(replacedValue));
                    break;
                case EVariableType.String:
                    currentActivity.SetPrefValue(key, replacedValue);
                    break;
                case EVariableType.DateTime:
                    // An empty or null value stores default(DateTime). Otherwise the text must
                    // match DateTimeParseFormat exactly under the invariant culture, or ParseExact
                    // throws.
                    currentActivity.SetPrefValue(key, string.IsNullOrEmpty(replacedValue) ? default(DateTime) : DateTime.ParseExact(replacedValue, DateTimeParseFormat, CultureInfo.InvariantCulture));
                    break;
                case EVariableType.Float:
                    // float.Parse uses the current culture, so the decimal separator in the value
                    // must match the device locale.
                    currentActivity.SetPrefValue(key, float.Parse(replacedValue));
                    break;
            }

            // Log
            LogUtil.WriteDebugToLog($"Preference key '{key}' set to value '{replacedValue}'");

            // Update GUI
            if (currentActivity is AndroidCommon.Activities.SmartPreferenceActivity prefActivity)
            {
                // The preference does not need to exist yet!
                var pref = prefActivity.PrefFragment.FindPreference(key);
                // The GUI gets the replaced string, not the parsed value. RunOnUiThread posts the
                // update so the view is changed on the UI thread.
                if (pref != null)
                {
                    prefActivity.RunOnUiThread(new Action(() =>
                    {
                        prefActivity.PrefFragment.SetPreferenceValue(pref, replacedValue);
                    }));
                }
            }

            return true;
        }
    }
}
