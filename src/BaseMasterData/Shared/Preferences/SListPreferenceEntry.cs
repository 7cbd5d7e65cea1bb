/*
 * Describes a choice-list preference whose keys and display values come either from custom lists
 * or from an enum's names and a translated semicolon-separated string. Both lists are recomputed
 * on every read and are matched by index, so the two lookup methods rely on the lists lining up.
 */
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SListPreferenceEntry : SPreferenceEntry
    {
        [XmlIgnore, JsonIgnore]
        [BaseConfig.BaseConfig(EBaseConfigAttributeVisibility.Invisible)]
        [field: NonSerialized]
        public virtual Type EnumType { get; set; }

        [BaseConfig.BaseConfig(EBaseConfigAttributeVisibility.Invisible)]
        [XmlIgnore, JsonIgnore]
        public virtual string PrefArrayLangKey { get; set; }
        [BaseConfig.BaseConfig(EBaseConfigAttributeVisibility.Invisible)]
        public string EntriesArrayResName;
        [BaseConfig.BaseConfig(EBaseConfigAttributeVisibility.Invisible)]
        public string EntryValuesArrayResName;
        public string DefaultValue;

        [BaseConfig.BaseConfig(EBaseConfigAttributeVisibility.Invisible)]
        [XmlIgnore, JsonIgnore]
        public virtual List<string> EntriesKeys
        {
            get
            {
                // Non-empty custom keys win, but with an enum set they only filter the enum names,
                // which keeps the enum's order. For example, enum A,B,C with custom keys C,A gives
                // A,C. Without custom keys the result is the full enum name list, or null when
                // there is no enum.
                return CustomEntriesKeys?.Count > 0
                    ? (EnumType != null ? Enum.GetNames(EnumType).Where(x => x.In(CustomEntriesKeys)).ToList() : CustomEntriesKeys)
                    : EnumType != null ? Enum.GetNames(EnumType).ToList() : null;
            }
        }

        [BaseConfig.BaseConfig(EBaseConfigAttributeVisibility.Invisible)]
        [XmlIgnore, JsonIgnore]
        public virtual List<string> EntriesValues
        {
            get
            {
                // Non-empty custom values win; otherwise the translation of PrefArrayLangKey is
                // split on ';', so 'Red;Green' gives two values, and an empty key gives null.
                return CustomEntriesValues?.Count > 0 ? CustomEntriesValues : string.IsNullOrEmpty(PrefArrayLangKey) ? null : SmartUtil.Translate(PrefArrayLangKey).Split(';').ToList();
            }
        }

        /// <summary>
        /// An empty value maps to an empty string; otherwise the value's index in EntriesValues
        /// selects the key at the same index in EntriesKeys.
        /// </summary>
        public string GetEntryKeyForValue(string value)
        {
            if (string.IsNullOrEmpty(value))
                return "";
            return EntriesKeys[EntriesValues.IndexOf(value)];
        }

        /// <summary>
        /// The reverse lookup: the key's index in EntriesKeys picks the value at that index, and an
        /// empty key returns an empty string.
        /// </summary>
        public string GetEntryValueForKey(string key)
        {
            if (string.IsNullOrEmpty(key))
                return "";
            return EntriesValues[EntriesKeys.IndexOf(key)];
        }

        public List<string> CustomEntriesKeys { get; set; } = new List<string>();

        public List<string> CustomEntriesValues { get; set; } = new List<string>();
    }
}
