/*
 * Declares the columns of one counted inventory line: the product and its identifiers, batch,
 * serial and date data, storage place, quantities, and text and custom fields. The class is
 * partial, and the constructor here also fills Id, CaptureWsId and Quantity. Several JsonProperty
 * names drop the Ws suffix, so JSON keys such as productId and inventoryOrderId carry the string
 * WsId values. The local integer keys that would share those names carry JsonIgnore. Fields marked
 * LocalOnly are all kept out of JSON.
 */
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    public partial class CsInventoryItem : SDataClassItem
    {
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string Articlegroup { get; set; }
        public string Articleno { get; set; }
        public string Barcodetype1 { get; set; }
        public string Batch { get; set; }
        public DateTime? Bestbeforedate { get; set; }

        [Indexed]
        public int? Client { get; set; }

        public string ColorNo { get; set; }
        public string ColorText { get; set; }
        public int? ContainerTypeId { get; set; }
        public DateTime? Countdate { get; set; }
        public string Countdevice { get; set; }
        public string Counteruserid { get; set; }

        public string Counterusername { get; set; }

        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        public string Custom4 { get; set; }
        public string Custom5 { get; set; }
        public string Custom6 { get; set; }

        /// <summary>
        /// Unlike the CustomInt fields of CsInventory, these two are kept out of JSON.
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public int? CustomInt1 { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public int? CustomInt2 { get; set; }

        /// <summary>
        /// Non-nullable, so an item created in code starts as false.
        /// </summary>
        public bool Deleted { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string DeviceId { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string DeviceNo { get; set; }

        public DateTime? ExpirationDate { get; set; }

        /// <summary>
        /// Written under the lowercase JSON key exporttime.
        /// </summary>
        [Webservice.REST.JsonIgnoreSerialize]
        [JsonProperty(PropertyName = "exporttime")]
        public DateTime? ExportTime { get; set; }

        public string Gtin { get; set; }

        [Webservice.REST.JsonIgnoreSerialize]
        [JsonProperty(PropertyName = "importtime")]
        public DateTime? ImportTime { get; set; }

        /// <summary>
        /// The JSON key inventoryOrderId carries this string reference, not a local numeric key.
        /// </summary>
        [JsonProperty(PropertyName = "inventoryOrderId")]
        public string InventoryOrderWsId { get; set; }

        [JsonProperty(PropertyName = "inventoryOrderItemId")]
        public string InventoryOrderItemWsId { get; set; }

        public string InventoryOrderNo { get; set; }
        public string MeasurementName { get; set; }

        public string PackageTypeId { get; set; }
        public double? PackageTypeQuantity { get; set; }

        public int? Position { get; set; }
        public double? Price { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public double? Price2 { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public bool Printed { get; set; }

        public string Printid { get; set; }

        /// <summary>
        /// The local integer key never appears in JSON. The JSON key productId belongs to
        /// ProductWsId, so the two names cannot collide on serialization.
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public int? ProductId { get; set; }

        public DateTime? ProductionYear { get; set; }

        public string ProductVariantId { get; set; }
        public string ProductVariantNo { get; set; }

        [JsonProperty(PropertyName = "productId")]
        public string ProductWsId { get; set; }

        public string QuantityUnit { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string SectionNo { get; set; }

        public string Serialnumber { get; set; }
        public int? StatusPercantage { get; set; }

        [JsonProperty(PropertyName = "stockquantity")]
        public double? StockQuantity { get; set; }

        public string Storage { get; set; }

        [JsonProperty(PropertyName = "storagebin")]
        public string StorageBin { get; set; }

        [JsonProperty(PropertyName = "storagebinCode")]
        public string StorageBinCode { get; set; }

        /// <summary>
        /// Not a column, so the location is held only in memory. The link is StorageLocationWsId,
        /// which is also kept out of JSON.
        /// </summary>
        [Ignore]
        public CsStorageLocation StorageLocation { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string StorageLocationWsId { get; set; }

        [JsonProperty(PropertyName = "storagesection")]
        public string StorageSection { get; set; }

        /// <summary>
        /// Kept on the device only. The expected quantity is therefore not sent along with the
        /// counted line.
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public double? TargetQuantity { get; set; }

        public bool? Temporary { get; set; }

        public string Text1 { get; set; }

        public string Text2 { get; set; }

        public double? Weight { get; set; }

        public string WeightUnit { get; set; }

        public int? CartFk { get; set; }
        public string CartType { get; set; }
        public string AdditionalCode1 { get; set; }
        public string AdditionalCode2 { get; set; }
        public string AdditionalCode3 { get; set; }
        public string AdditionalCode4 { get; set; }
        public string AdditionalCode5 { get; set; }
        public int? IsTapped { get; set; }

        /// <summary>
        /// Declaring the parameterized constructor removes the implicit default one. This empty
        /// constructor keeps new CsInventoryItem() available, including for libraries that create
        /// instances without arguments.
        /// </summary>
        public CsInventoryItem()
        { }

        /// <summary>
        /// Builds an item from 30 positional values in one call. Most are strings or nullable ints,
        /// so swapped arguments compile without error; every caller must keep exactly this order.
        /// Fields without a parameter, such as Gtin, Custom5, Custom6 and the time stamps, keep
        /// their defaults.
        /// </summary>
        public CsInventoryItem(int? id, string inventoryFk, string productWsId, int? productId, int? line, string articleNo, string batchNo,
            decimal? quantity, string quantityUnit, int? cartFk, int? containerTypeId, string cartType, string storage,
            string binLocation, string storageBinCode, string storageSection, string serialNo, DateTime? bestBeforeDate,
            string text1, string text2, string additionalCode1, string additionalCode2, string additionalCode3,
            string additionalCode4, string additionalCode5, string custom1, string custom2, string custom3, string custom4,
            int? isTapped)
        {
            // A null id becomes 0.
            Id = id ?? 0;
            // The inventoryFk argument is stored in CaptureWsId.
            CaptureWsId = inventoryFk;
            ProductWsId = productWsId;
            ProductId = productId;
            // The line argument is stored as Position.
            Position = line;
            Articleno = articleNo;
            Batch = batchNo;
            // Converts decimal to double, with null staying null. Values with many decimal digits
            // can round; for example, 0.1m becomes the nearest double to 0.1.
            Quantity = (double?)quantity;
            QuantityUnit = quantityUnit;
            CartFk = cartFk;
            ContainerTypeId = containerTypeId;
            CartType = cartType;
            Storage = storage;
            // The binLocation argument fills StorageBin, which is sent under the JSON key
            // storagebin.
            StorageBin = binLocation;
            StorageBinCode = storageBinCode;
            StorageSection = storageSection;
            Serialnumber = serialNo;
            Bestbeforedate = bestBeforeDate;
            Text1 = text1;
            Text2 = text2;
            AdditionalCode1 = additionalCode1;
            AdditionalCode2 = additionalCode2;
            AdditionalCode3 = additionalCode3;
            AdditionalCode4 = additionalCode4;
            AdditionalCode5 = additionalCode5;
            Custom1 = custom1;
            Custom2 = custom2;
            Custom3 = custom3;
            Custom4 = custom4;
            IsTapped = isTapped;
        }
    }
}
