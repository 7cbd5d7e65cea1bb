using Newtonsoft.Json;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Contact person of a customer.
    /// </summary>
    public class CsCustomerContact : SDataClass
    {
        /// <summary>
        /// CustomerId is not serialized to JSON. Only CustomerWsId travels with the data.
        /// </summary>
        [LocalOnly, JsonIgnore]
        public int? CustomerId { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        public string CustomerWsId { get; set; }
    }
}
