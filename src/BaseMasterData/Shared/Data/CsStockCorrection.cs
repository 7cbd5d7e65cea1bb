/*
 * Stock corrections and their line items, stored through sqlite-net and exchanged as JSON through
 * Newtonsoft. Many properties carry lower-case JsonProperty names, and the export and import times
 * carry JsonIgnoreSerialize. Related objects such as product, container type, package type,
 * storage and storage location are Ignore properties. Next to them are device-only string IDs
 * hidden from JSON. GetItems and SetItems let code written against SDataClassCapture treat the
 * typed item list as a base-class list.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    public class CsStockCorrection : SDataClassCapture
    {
        public DateTime? AcquisitionTime { get; set; }

        public string AcquisitionUserId { get; set; }

        public string AcquisitionUserName { get; set; }
        
        [Indexed]
        public int? Client { get; set; }

        public string Custom1 { get; set; }

        public string Custom2 { get; set; }
        
        public int? CustomInt1 { get; set; }
        
        public int? CustomInt2 { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public bool Deleted { get; set; }
        
        /// <summary>
        /// Mapped to the JSON key exporttime. The item class uses the same key on a property
        /// spelled Exporttime.
        /// </summary>
        [JsonProperty(PropertyName = "exporttime")]
        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }
        
        [JsonProperty(PropertyName = "importtime")]
        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        /// <summary>
        /// Not a column. Items have to be stored as their own rows, and the device-only
        /// StockCorrectionId on each item holds an int link.
        /// </summary>
        [Ignore]
        public List<CsStockCorrectionItem> Items { get; set; }

        public string StorageManagementStatus { get; set; }

        public bool? Temporary { get; set; }

        /// <summary>
        /// Returns null when Items is null. Otherwise it returns a new list with the same item
        /// objects, so changes to the list itself do not reach Items.
        /// </summary>
        public override List<SDataClassItem> GetItems()
        {
            if (this.Items == null) return null;
            return this.Items.Cast<SDataClassItem>().ToList();
        }

        /// <summary>
        /// Throws InvalidCastException if any element is not a CsStockCorrectionItem. The throw
        /// happens inside ToList, before the assignment, so Items stays as it was.
        /// </summary>
        public override void SetItems(List<SDataClassItem> items)
        {
            this.Items = items == null ? null : items.Cast<CsStockCorrectionItem>().ToList(); 
        }
    }

    /// <summary>
    /// One corrected stock line. It records old and new quantity details, storage placement and the
    /// product it refers to.
    /// </summary>
    public class CsStockCorrectionItem : SDataClassItem
    {
        public DateTime? AcquisitionTime { get; set; }
        
        [JsonProperty(PropertyName = "articleno")]
        public string ArticleNo { get; set; }

        public string Batch { get; set; }

        [Indexed]
        public int? Client { get; set; }

        [Ignore]
        public CsContainerType ContainerType { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string ContainerTypeId { get; set; }

        public string Custom1 { get; set; }

        public string Custom2 { get; set; }
        
        public int? CustomInt1 { get; set; }
        
        public int? CustomInt2 { get; set; }

        public string DeviceNo { get; set; }

        /// <summary>
        /// The JSON keys exporttime and importtime match the header class, though these property
        /// names differ in casing from ExportTime and ImportTime there.
        /// </summary>
        [JsonProperty(PropertyName = "exporttime")]
        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? Exporttime { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string Gtin { get; set; }

        [JsonProperty(PropertyName = "importtime")]
        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? Importtime { get; set; }

        /// <summary>
        /// IsDeleted has no JsonIgnore, unlike the Deleted flags elsewhere, so it is part of the
        /// JSON.
        /// </summary>
        public bool IsDeleted { get; set; }

        public double? OldQuantity { get; set; }

        public string OldQuantityUnit { get; set; }

        [Ignore]
        public CsPackageType PackageType { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string PackageTypeId { get; set; }

        public double? PackageTypeQuantity { get; set; }

        /// <summary>
        /// Carries JsonIgnoreSerialize, not JsonIgnore, and is still a column.
        /// </summary>
        [Webservice.REST.JsonIgnoreSerialize]
        public int? Position { get; set; }

        public double? Price { get; set; }

        [JsonProperty(PropertyName = "printid")]
        public string PrintId { get; set; }

        [Ignore]
        public CsProduct Product { get; set; }

        /// <summary>
        /// The product key here is a string, while the sales order item's ProductId is an int.
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public string ProductId { get; set; }

        public string ProductVariantId { get; set; }

        public string ProductVariantNo { get; set; }

        public string QuantityUnit { get; set; }
        
        [JsonProperty(PropertyName = "serialnumber")]
        public string SerialNumber { get; set; }

        [Ignore]
        public CsStorage SourceStorage { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string SourceStorageId { get; set; }

        /// <summary>
        /// A device-only int key that ties the item row to its stock correction. It is absent from
        /// the JSON.
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public int? StockCorrectionId { get; set; }

        public string Storage { get; set; }

        [JsonProperty(PropertyName = "storagebin")]
        public string StorageBin { get; set; }

        [JsonProperty(PropertyName = "storagebinCode")]
        public string StorageBinCode { get; set; }

        [Ignore]
        public CsStorageLocation StorageLocation { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string StorageLocationId { get; set; }

        public string StorageManagementStatus { get; set; }

        [JsonProperty(PropertyName = "storagesection")]
        public string StorageSection { get; set; }

        public bool? Temporary { get; set; }

        public string Text1 { get; set; }

        public string Text2 { get; set; }

        [JsonProperty(PropertyName = "userid")]
        public string UserId { get; set; }
        
        [JsonProperty(PropertyName = "username")]
        public string UserName { get; set; }

    }
}
