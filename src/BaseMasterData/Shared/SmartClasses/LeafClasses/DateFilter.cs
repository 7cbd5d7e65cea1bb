/*
 * Holds the filter settings for a date input: columns, condition, a timer interval defaulting to
 * 1000, a skip-if-empty flag, a custom filter and a reset value. Leaf validation adds no checks.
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
    public class DateFilter : SControlDate, SFilter
    {
        /// <summary>
        /// Not written to XML or JSON, so the last applied filter value stays in memory only.
        /// </summary>
        [XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public string LastFilterInput { get; set; }

        /// <summary>
        /// Left out of JSON while it still holds its default value.
        /// </summary>
        [JsonIgnoreSerializationIfDefault]
        public List<string> FilterColumns { get; set; } = new List<string>();
        public string FilterCondition { get; set; }
        public int FilterTextChangedTimerInterval { get; set; } = 1000;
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
