/*
 * Ties an address to a customer. Address is not a SQLite column, and the local CustomerId is kept
 * out of JSON.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;

namespace BaseMasterData.Shared.Data
{
    public class CsDeliveryAddress : SDataClass
    {
        [Ignore]
        public CsAddress Address { get; set; }
        [JsonIgnore]
        [LocalOnly]
        public int? CustomerId { get; set; }
        [JsonProperty(PropertyName = "customerId")]
        public string CustomerWsId { get; set; }
    }
}
