/*
 * Product record looked up by article number or EAN. Both are indexed and capped at 50 characters
 * in the SQLite table, and ArticleNo travels in JSON as "no".
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;

namespace BaseMasterData.Shared.Data
{
    public class BaseCsProduct : SDataClass
    {
        [Indexed]
        [MaxLength(50)]
        [JsonProperty(PropertyName = "no")]
        public string ArticleNo { get; set; }
        [MaxLength(100)]
        public string Custom { get; set; }
        public bool? Deleted { get; set; }
        [Indexed]
        [MaxLength(50)]
        public string Ean { get; set; }
        public double? Price { get; set; }
        [MaxLength(100)]
        public string Text1 { get; set; }
    }
}
