/*
 * One container line of a transfer. It records the container, its type text, serial number and
 * OutQuantity, and links the transfer, order and order line through server ids. Those ids are
 * renamed in JSON to the server's field names.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    public class CsContainerTransferItem : SDataClassItem
    {
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        /// <summary>
        /// Indexed so that filtering items by ClientId can use the index instead of scanning the
        /// table.
        /// </summary>
        [Indexed]
        public int? ClientId { get; set; }
        [JsonProperty(PropertyName = "containerTransferOrderId")]
        public string ContainerTransferOrderWsId { get; set; }
        [JsonProperty(PropertyName = "containerTransferId")]
        public string ContainerTransferWsId { get; set; }
        [JsonProperty(PropertyName = "containerTransferOrderItemId")]
        public string ContainerTransferOrderItemWsId { get; set; }
        [JsonProperty(PropertyName = "containerId")]
        public string ContainerWsId { get; set; }
        [JsonProperty(PropertyName = "containerTypeId")]
        public string ContainerTypeWsId { get; set; }
        public string ContainerTypeText { get; set; }
        public string CorrelationGroup { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string CustomerNo { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }
        public int? OutQuantity { get; set; }
        /// <summary>
        /// Excluded from JSON by JsonIgnore, so the server never receives it. Being nullable, an
        /// item without a position holds null.
        /// </summary>
        [JsonIgnore]
        [LocalOnly]
        public int? Position { get; set; }
        public string SerialNo { get; set; }
        public bool? Temporary { get; set; }
    }
}
