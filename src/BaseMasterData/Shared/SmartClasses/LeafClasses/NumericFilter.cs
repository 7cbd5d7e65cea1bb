/*
 * Holds the filter settings for a numeric input: columns, condition, a timer interval defaulting
 * to 500, skip-if-empty behaviour, a custom filter and a reset value. Leaf validation adds no
 * checks.
 */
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
    public class NumericFilter : SControlNumeric, SFilter
    {
        /// <summary>
        /// Not written to XML or JSON, so the last applied filter value stays in memory only.
        /// </summary>
        [XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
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

        public override async Task ValidateLeafClass()
        {
        }
    }
}
