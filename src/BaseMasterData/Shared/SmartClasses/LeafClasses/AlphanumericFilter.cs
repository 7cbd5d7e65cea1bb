/*
 * Holds the settings of a text input that filters data: the columns to match, the condition, a
 * timer interval for filtering on text change, a reset value and the string comparison method.
 * Leaf validation adds no checks.
 */
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class AlphanumericFilter : SControlAlphanumeric, SFilter
    {
        /// <summary>
        /// Not written to XML, so the last applied filter text is runtime state.
        /// </summary>
        [XmlIgnore]
        public string LastFilterInput { get; set; }

        [JsonIgnoreSerializationIfDefault]
        public List<string> FilterColumns { get; set; } = new List<string>();
        public string FilterCondition { get; set; }
        public int FilterTextChangedTimerInterval { get; set; } = 500;
        public bool DontFilterIfEmpty { get; set; } = true;
        [JsonIgnoreSerializationIfDefault]
        public string CustomFilter { get; set; }
        public bool FilterWithWhereIn { get; set; } = false;
        [JsonIgnoreSerializationIfDefault]
        public string TextResetValue { get; set; }
        public EStringFilterMethod StringFilterMethod { get; set; }
        /// <summary>
        /// Marked obsolete. StringFilterMethod is the other string-matching setting in this class.
        /// </summary>
        [Obsolete]
        public bool FilterExactlyWithEquals;

        public override async Task ValidateLeafClass()
        {
        }
    }
}
