using Newtonsoft.Json;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Balance of a customer.
    /// </summary>
    public class CsCustomerBalance : SDataClass
    {
        /// <summary>
        /// CustomerId is left out of JSON, so serialized data links the customer only through
        /// CustomerWsId.
        /// </summary>
        [LocalOnly, JsonIgnore]
        public int? CustomerId { get; set; }
        public string CustomerWsId { get; set; }
        public double? Balance { get; set; }
    }
}
