/*
 * Key-value setting for one customer. The server's id arrives as "customerId" in CustomerWsId, and
 * the local CustomerId is kept out of JSON.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;

namespace BaseMasterData.Shared.Data
{
    public class CsCustomerSettings : SDataClass
    {
        [JsonIgnore]
        [LocalOnly]
        public int? CustomerId { get; set; }
        [JsonProperty(PropertyName = "customerId")]
        public string CustomerWsId { get; set; }
        public string SettingsKey { get; set; }
        public string Value { get; set; }
    }
}
