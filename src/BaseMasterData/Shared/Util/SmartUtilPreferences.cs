/*
 * Wraps Xamarin.Essentials Preferences with typed reads and writes and with keys scoped to plugin,
 * module and page. GenerateGetKeyForPage builds scoped keys of the form "key;plugin;module-page"
 * and, when asked, falls back to the most specific one already stored. The ForCurrentPage methods
 * feed it the ids of the current plugin config and page context. Gets and sets dispatch on the
 * value's type, because Preferences only offers overloads for fixed types.
 */
using Xamarin.Essentials;
using System;

namespace BaseMasterData.Shared.Util
{
    using Preferences = Xamarin.Essentials.Preferences;

    /// <summary>
    /// 	Global utilities methods
    /// </summary>
    public static class SmartUtilPreferences
    {
        #region Public Methods

        public static bool ContainsPrefKey(string key)
        {
            return Preferences.ContainsKey(key);
        }

        public static T GetPrefValue<T>(string key, T defaultValue, int? pluginId, int? moduleId, int? pageId)
        {
            return GetPrefValue(GenerateGetKeyForPage(key, pluginId, moduleId, pageId), defaultValue);
        }

        public static T GetPrefValue<T>(string key, T defaultValue)
        {
            // Each branch casts through object to call the matching Preferences overload. Enums
            // are read as their stored name and parsed back, and any other type throws
            // NotSupportedException.
            Type t = typeof(T);
            if (t == typeof(string)) return (T)(object)Preferences.Get(key, (string)(object)defaultValue);
            if (t == typeof(bool)) return (T)(object)Preferences.Get(key, (bool)(object)defaultValue);
            if (t == typeof(double)) return (T)(object)Preferences.Get(key, (double)(object)defaultValue);
            if (t == typeof(float)) return (T)(object)Preferences.Get(key, (float)(object)defaultValue);
            if (t == typeof(long)) return (T)(object)Preferences.Get(key, (long)(object)defaultValue);
            if (t == typeof(int)) return (T)(object)Preferences.Get(key, (int)(object)defaultValue);
            if (t == typeof(DateTime)) return (T)(object)Preferences.Get(key, (DateTime)(object)defaultValue);
            if (t.IsEnum) return (T)Enum.Parse(t, Preferences.Get(key, ((Enum)(object)defaultValue).ToString()));
            throw new NotSupportedException();
        }

        public static string GenerateGetKeyForPage(string key, int? pluginId, int? moduleId, int? pageId, bool checkIfKeyExists = true, bool checkIfAlreadyGenerated = true)
        {
            // With no plugin id, or with a key that already contains ';', the key is returned
            // unchanged, so an already scoped key is not scoped twice.
            if (!pluginId.HasValue
                || (checkIfAlreadyGenerated && key.Contains(";")))
            {
                return key;
            }

            // Example: key "k" with plugin 3, module 5 and page 7 gives "k;3", "k;3;5" and
            // "k;3;5-7". A null or zero module or page skips that segment.
            var general = key + ";" + pluginId;
            var forModule = moduleId > 0 ? general + ";" + moduleId : general;
            var forPage = pageId > 0 ? forModule + "-" + pageId : forModule;
            // Without the existence check the page key is returned. With it, the first stored of
            // the page, module and plugin keys is used, and the bare key when none of them exists.
            return !checkIfKeyExists || Preferences.ContainsKey(forPage)
                ? forPage : Preferences.ContainsKey(forModule)
                    ? forModule
                    : Preferences.ContainsKey(general)
                        ? general
                        : key;
        }

        public static string GenerateKeyForCurrentPage(string key, bool checkIfKeyExists = true)
        {
            // With no plugin config, the id 0 still counts as a value, so keys get a ";0" segment.
            return GenerateGetKeyForPage(key, SmartUtil.CurrentPluginConfig?.Id ?? 0, SmartUtil.CurrentScm?.ModuleId, SmartUtil.CurrentScm?.PageId, checkIfKeyExists);
        }

        public static T GetPrefValueForCurrentPage<T>(string key, T defaultValue, bool checkIfKeyExists = true)
        {
            return GetPrefValue(GenerateKeyForCurrentPage(key, checkIfKeyExists), defaultValue);
        }

        public static object GetUnknownPrefValue(string key, object defaultValue)
        {
            // Delegates to the current smart form instead of reading Preferences here.
            return SmartUtil.CurrentSmartForm.GetUnknownPrefValue(key, defaultValue);
        }

        public static object GetUnknownPrefValueForCurrentPage(string key, object defaultValue, bool checkIfKeyExists = true)
        {
            return GetUnknownPrefValue(GenerateKeyForCurrentPage(key, checkIfKeyExists), defaultValue);
        }

        public static void SetPrefValue(string key, object value)
        {
            switch (value)
            {
                case string v: Preferences.Set(key, v); break;
                case bool v: Preferences.Set(key, v); break;
                case double v: Preferences.Set(key, v); break;
                case float v: Preferences.Set(key, v); break;
                case long v: Preferences.Set(key, v); break;
                case int v: Preferences.Set(key, v); break;
                case DateTime v: Preferences.Set(key, v); break;
                // Enums are written as their name, which matches the Enum.Parse in GetPrefValue.
                case Enum v: Preferences.Set(key, v.ToString()); break;
                default: throw new NotSupportedException();
            }
        }

        public static void SetPrefValueForCurrentPage(string key, object value, bool checkIfKeyExists = false)
        {
            // Defaults to no existence check, so a write always goes to the most specific page
            // key, even when only a broader key exists so far.
            SetPrefValue(GenerateKeyForCurrentPage(key, checkIfKeyExists), value);
        }

        public static void RemovePref(string key)
        {
            if (Preferences.ContainsKey(key))
            {
                Preferences.Remove(key);
            }
        }

        #endregion
    }
}
