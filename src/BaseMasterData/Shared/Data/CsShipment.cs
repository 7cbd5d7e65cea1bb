/*
 * A shipment as one SQLite row and one JSON object. Related objects such as addressee, customer,
 * delivery addresses, freight carrier, location, sender, parcels and tour entries are Ignore
 * properties that are not stored in the row. Beside them sit LocalOnly, JsonIgnore key fields that
 * keep their IDs on the device. Several properties carry JsonProperty names so their JSON keys
 * differ from the C# names. The indexed columns (client, shipment numbers, status and tour
 * instance IDs) are the ones queries can filter on quickly. The block at the end holds device-only
 * columns that never appear in the JSON.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace BaseMasterData.Shared.Data
{
    public class CsShipment : SDataClassItem
    {
        public DateTime? AcquisitionTime { get; set; }

        public string AcquisitionUserId { get; set; }

        public string AcquisitionUserName { get; set; }

        /// <summary>
        /// JsonProperty maps these addressee fields to lower-case snake_case JSON keys, such as
        /// addressee_email, rather than the property names.
        /// </summary>
        [JsonProperty(PropertyName = "addressee_email")]
        public string Addressee_Email { get; set; }

        [JsonProperty(PropertyName = "addressee_identitycard")]
        public string Addressee_Identitycard { get; set; }

        [JsonProperty(PropertyName = "addressee_lastname")]
        public string Addressee_Lastname { get; set; }

        [JsonProperty(PropertyName = "addressee_name")]
        public string Addressee_Name { get; set; }
        
        /// <summary>
        /// The addressee object is not a column. AddresseeWsId below keeps its key locally and is
        /// left out of the JSON.
        /// </summary>
        [Ignore]
        public CsEmployee Addressee { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string AddresseeWsId { get; set; }

        public string Airport { get; set; }
        
        public double? Altitude { get; set; }
        
        public string CartNo { get; set; }
        
        [Indexed]
        public int? Client { get; set; }
        
        public string Comment { get; set; }
        
        public string Comment2 { get; set; }
        
        public string Comment3 { get; set; }
        
        public string ContainerId { get; set; }

        public string ContainerProductId { get; set; }

        public double? ContainedQuantity { get; set; }
        
        public string ContainedQuantityUnit { get; set; }
        
        public string CorrelationGroup { get; set; }

        public string Custom1 { get; set; }

        public string Custom2 { get; set; }
        
        public string CustomFk { get; set; }
        
        /// <summary>
        /// The customer object is not stored. CustomerId and CustomerWsId below are device-only
        /// keys, both dropped from the JSON.
        /// </summary>
        [Ignore]
        public CsCustomer Customer { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public int? CustomerId { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string CustomerWsId { get; set; }

        /// <summary>
        /// Sent and read under the JSON key customer2Id, though the property is named with WsId. It
        /// has no JsonIgnore, unlike the other customer keys, so it travels in the JSON.
        /// </summary>
        [JsonProperty(PropertyName = "customer2Id")]
        public string Customer2WsId { get; set; }

        public int? CustomInt1 { get; set; }

        public int? CustomInt2 { get; set; }
        
        public DateTime? Deadline { get; set; }
        
        public bool? Declarable { get; set; }
        
        public DateTime? DeclareTime { get; set; }

        /// <summary>
        /// Non-nullable, so rows without a value read as false. JsonIgnore keeps it out of the
        /// JSON.
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public bool Deleted { get; set; }

        [Ignore]
        public CsDeliveryAddress DeliveryAddress { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string DeliveryAddressWsId { get; set; }

        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// ExportTime and ImportTime carry JsonIgnoreSerialize rather than JsonIgnore.
        /// </summary>
        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }

        [Ignore]
        public CsFreightCarrier FreightCarrier { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public int? FreightCarrierId { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string FreightCarrierWsId { get; set; }
        
        public string FreightCarrierName { get; set; }
        
        public bool? GenerateDeliveryShiplistOrder { get; set; }
        
        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }
        
        public bool? IsDamaged { get; set; }
        
        public double? Latitude { get; set; }
        
        [Ignore]
        public CsLocation Location { get; set; }
        
        [LocalOnly]
        [JsonIgnore]
        public string LocationWsId { get; set; }
        
        public string LocationName { get; set; }
        
        public double? Longitude { get; set; }
        
        public string Mrn { get; set; }
        
        public DateTime? NotificationDate { get; set; }
                
        /// <summary>
        /// The parcels list is not a column, so it has to be loaded and saved apart from the
        /// shipment row. With no JsonIgnore, it is still part of the JSON.
        /// </summary>
        [Ignore]
        public List<CsParcel> Parcels { get; set; }
        
        public string ParentShipmentId { get; set; }
        
        public DateTime? PickupDate { get; set; }
        
        /// <summary>
        /// A device-only ordering value. JsonIgnore keeps it out of the JSON.
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public int? Position { get; set; }
        
        public double? Price { get; set; }
        
        public DateTime? ProofOfDeliveryDate { get; set; }
        
        public string ReferenceNo { get; set; }
        
        public string RelatedShipmentNo { get; set; }
        
        public DateTime? RemindDate { get; set; }
        
        [Ignore]
        public CsSender Sender { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public int? SenderId { get; set; }
        
        public string SenderName { get; set; }
        
        public string ShipmentContainerTypeText { get; set; }
        
        /// <summary>
        /// ShipmentNo, ShipmentNo2 and ShipmentStatus are indexed, so lookups by either number or
        /// by status use an index.
        /// </summary>
        [Indexed]
        public string ShipmentNo { get; set; }
        
        [Indexed]
        public string ShipmentNo2 { get; set; }
        
        [Indexed]
        public int? ShipmentStatus { get; set; }
        
        public int? ShipmentType { get; set; }
        
        [Ignore]
        public CsCustomer SourceCustomer { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string SourceCustomerWsId { get; set; }
        
        [Ignore]
        public CsDeliveryAddress SourceDeliveryAddress { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string SourceDeliveryAddressWsId { get; set; }

        /// <summary>
        /// Indexed and mapped to the JSON key sourceTourInstanceItemId. The WsId suffix exists only
        /// in C#.
        /// </summary>
        [Indexed]
        [JsonProperty(PropertyName = "sourceTourInstanceItemId")]
        public string SourceTourInstanceItemWsId { get; set; }

        public string Storage { get; set; }

        public string StorageBin { get; set; }

        public string StorageBinCode { get; set; }

        [JsonProperty(PropertyName = "storageLocationId")]
        public string StorageLocationWsId { get; set; }

        public string StorageLocationText { get; set; }

        public string StorageSection { get; set; }

        public string TourNo { get; set; }

        public DateTime? TourDate { get; set; }

        public DateTime? TourTime { get; set; }
        
        /// <summary>
        /// The tour entries list is not stored in the shipment row.
        /// </summary>
        [Ignore]
        public List<CsTourInstanceItemEntry> TourInstanceItemEntries { get; set; }
        
        /// <summary>
        /// The two tour instance IDs are indexed and go to JSON under keys without the WsId suffix:
        /// tourInstanceId and tourInstanceItemId.
        /// </summary>
        [Indexed]
        [JsonProperty(PropertyName = "tourInstanceId")]
        public string TourInstanceWsId { get; set; }

        [Indexed]
        [JsonProperty(PropertyName = "tourInstanceItemId")]
        public string TourInstanceItemWsId { get; set; }
        
        public string Userid { get; set; }
        
        public double? VolumeWeight { get; set; }
        
        public double? Weight { get; set; }

        // added for csharp sqlite to keep backward compatibility

        [LocalOnly]
        [JsonIgnore]
        public bool? Archived { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string ArticleNo { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string CommentCode { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public bool? CustomBool1 { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public bool? CustomBool2 { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public byte[] CustomerSign { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string CustomerSignText { get; set; }

        /// <summary>
        /// LocalOnly, but unlike its neighbours it has no JsonIgnore. Newtonsoft therefore does not
        /// skip it for that reason. It also carries DoNotWriteExport.
        /// </summary>
        [DoNotWriteExport]
        [LocalOnly]
        public int? ItemId { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public int? PredecessorShipmentId { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string PredecessorShipmentWsId { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string ProductGroupId { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public int? ProductId { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string ProductWsId { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string SenderWsId { get; set; }
        
        [LocalOnly]
        [JsonIgnore]
        public string SerialNo { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string Text1 { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public byte[] UserSign { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string UserSignText { get; set; }
    }
}
