/*
 * Request shapes for REST calls. RequestParams pairs an AsyncTask with a QueryFilter, and the
 * filter's CustomFilter can nest further CustomFilter instances in Filters, forming a tree of
 * conditions.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.Webservice.REST
{
    [Serializable]
    public class QueryFilter
    {        
		/// <summary>
		/// All properties are nullable, so an option that is not set stays null in the object.
		/// </summary>
		public DateTime? AfterImportTime { get; set; }
        public DateTime? AfterUpdateTime { get; set; }
        public CustomFilter CustomFilter { get; set; }
        public bool? ExcludeItems { get; set; }
        public bool? IgnoreClient { get; set; }
        public int? Limit { get; set; }
        public int? Offset { get; set; }        
    }

    [Serializable]
    public class CustomFilter
    {
        /// <summary>
        /// The JsonProperty attributes fix the lower-camel JSON field names independently of the C#
        /// property names.
        /// </summary>
        [JsonProperty(PropertyName = "filterListCondition")]
        public string FilterListCondition { get; set; }

        /// <summary>
        /// Each nested entry is itself a full CustomFilter with its own Filters list.
        /// </summary>
        [JsonProperty(PropertyName = "filters")]
        public List<CustomFilter> Filters { get; set; }

        [JsonProperty(PropertyName = "operator")]
        public string Operator { get; set; }

        [JsonProperty(PropertyName = "property")]
        public string Property { get; set; }

        [JsonProperty(PropertyName = "value1")]
        public string Value1 { get; set; }

        [JsonProperty(PropertyName = "value2")]
        public string Value2 { get; set; }

        [JsonProperty(PropertyName = "values")]
        public List<string> Values { get; set; }        
    }

    [Serializable]
    public class RequestParams
    {
        public AsyncTask AsyncTask { get; set; }
        public QueryFilter QueryFilter { get; set; }        
    }
}
