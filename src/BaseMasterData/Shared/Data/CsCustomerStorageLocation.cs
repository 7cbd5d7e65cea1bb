using Newtonsoft.Json;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Assignment of a storage location to a customer.
    /// </summary>
    public class CsCustomerStorageLocation : SDataClass
    {
        /// <summary>
        /// Both local ids are not serialized to JSON. In serialized data, the customer and storage
        /// location are linked only through their WsId values.
        /// </summary>
        [LocalOnly, JsonIgnore]
        public int? CustomerId { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        public string CustomerWsId { get; set; }

        [LocalOnly, JsonIgnore]
        public int? StorageLocationId { get; set; }
        public string StorageLocationWsId { get; set; }
    }
}
