/*
 * Models one line of a captured picklist, stored as its own SQLite row and exchanged with the web
 * service as JSON. PicklistId ties the line to a picklist. Product and StorageLocation are
 * navigation objects left out of the table, so callers must attach them. Several properties are
 * renamed for JSON so that their keys match the lower-case names the service uses. Values handled
 * only on the device, such as Position, Printed and the product and storage location keys, are
 * kept out of JSON by JsonIgnore.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    public class CsPicklistItem : SDataClassItem
    {
        /// <summary>
        /// sqlite-net indexes this column, so queries that filter lines by client do not scan the
        /// whole table.
        /// </summary>
        [Indexed]
        public int? Client { get; set; }

        /// <summary>
        /// Unlike the header's Deleted, this flag has no LocalOnly or JsonIgnore mark, so
        /// Newtonsoft includes it in the JSON for each line.
        /// </summary>
        public bool Deleted { get; set; }

        /// <summary>
        /// Integer link to a picklist row. It is nullable, so the type allows a line with no link
        /// set.
        /// </summary>
        public int? PicklistId { get; set; }

        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }
        public int? CustomInt3 { get; set; }
        public int? CustomInt4 { get; set; }

        /// <summary>
        /// ProductId from product table in WS-Database
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public string ProductWsId { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string ProductId { get; set; }

        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        /// <summary>
        /// JsonIgnore keeps this out of JSON in both directions, so any value here is neither sent
        /// nor filled from the service.
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public int? Position { get; set; }

        /// <summary>
        /// Also excluded from JSON, so the printed state on the device does not reach the service
        /// through this class.
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public bool Printed { get; set; }


        /// <summary>
        /// Not a column: the product must be looked up and attached by whoever loads the line,
        /// otherwise this stays null.
        /// </summary>
        [Ignore]
        public CsProduct Product { get; set; }

        /// <summary>
        /// Same rule as Product: this is not stored, and the caller resolves it from
        /// StorageLocationId.
        /// </summary>
        [Ignore]
        public CsStorageLocation StorageLocation { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string StorageLocationId { get; set; }


        /// <summary>
        /// Determines whether picklist will be processed by local/remote device
        /// </summary>
        [LocalOnly]
        [JsonIgnoreDeserialize]
        [JsonProperty(PropertyName = "processed")]
        public bool? WsProcessed { get; set; }

        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        public string ArticleNumber { get; set; }
        public string Articletext { get; set; }
        public string Articletext2 { get; set; }
        public string Batch { get; set; }
        public DateTime? BestBeforeDate { get; set; }
        public string Comment { get; set; }
        public string Container { get; set; }
        public string ContainerProductId { get; set; }
        public int? ContainerTypeId { get; set; }
        public string ContainerProductSerialNo1 { get; set; }
        public string ContainerProductSerialNo2 { get; set; }
        public string CustomQuantCharacteristic1 { get; set; }
        public string CustomerNo { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string DeviceId { get; set; }
        public string DeviceName { get; set; }
        public string Ean { get; set; }
        public double? Length { get; set; }
        public int? PackageTypeId { get; set; }
        public double? PackageTypeQuantity { get; set; }
        public string PicklistOrderId { get; set; }
        public string PicklistOrderItemId { get; set; }
        public string PicklistOrderNo { get; set; }
        public int? PicklistOrderPositionNo { get; set; }
        public string PicklistOrderUser { get; set; }
        public double? Price { get; set; }
        public double? Price2 { get; set; }
        public string Printid { get; set; }
        public string ProductVariantId { get; set; }
        public string ProductVariantNo { get; set; }
        public string QuantityUnit { get; set; }

        /// <summary>
        /// JsonProperty fixes the key as the lower-case serialnumber instead of the property name;
        /// StorageBin and StorageSection below are handled the same way.
        /// </summary>
        [JsonProperty(PropertyName = "serialnumber")]
        public string SerialNumber { get; set; }

        public int? ShippingTypeId { get; set; }
        public string ShippingTypeName { get; set; }
        public string ShipmentNo { get; set; }
        public string Storage { get; set; }

        [JsonProperty(PropertyName = "storagebin")]
        public string StorageBin { get; set; }

        public string StorageBinCode { get; set; }
        public string StorageId { get; set; }

        [JsonProperty(PropertyName = "storagesection")]
        public string StorageSection { get; set; }

        public string SyncId { get; set; }

        /// <summary>
        /// The C# name ends in WsId, but JSON uses targetStorageLocationId, the service's name for
        /// this key.
        /// </summary>
        [JsonProperty(PropertyName = "targetStorageLocationId")]
        public string TargetStorageLocationWsId { get; set; }

        public string TargetContainerProductSerialNo1 { get; set; }
        public double? TargetQuantity { get; set; }
        public string TargetQuantityUnit { get; set; }
        public bool? Temporary { get; set; }
        public string TrackingNo { get; set; }
        public double? Weight { get; set; }
        public string WeightUnit { get; set; }
        public double? Width { get; set; }
    }
}
