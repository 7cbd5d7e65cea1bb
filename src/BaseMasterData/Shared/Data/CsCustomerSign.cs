using Newtonsoft.Json;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Signature of a customer.
    /// </summary>
    public class CsCustomerSign : SDataClass
    {
        /// <summary>
        /// CustomerId is not serialized to JSON, so the signature links to its customer through
        /// CustomerWsId.
        /// </summary>
        [LocalOnly, JsonIgnore]
        public int? CustomerId { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        public string CustomerWsId { get; set; }
        public byte[] CustomerSign { get; set; }
    }
}
