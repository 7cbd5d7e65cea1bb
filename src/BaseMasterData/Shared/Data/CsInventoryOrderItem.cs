/*
 * Describes one planned line of an inventory order: which article, batch, serial number and
 * storage place to count. It keeps the expected TargetQuantity and its unit beside the counted
 * Quantity and the StockQuantity. ArticleNo, Gtin and Client are indexed in SQLite, so lookups by
 * article number or GTIN can use an index. Only Deleted is kept out of JSON; every other property
 * travels, including the storage location ids.
 */
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    public class CsInventoryOrderItem : SDataClassOrderItem
    {
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }

        public string ArticleGroup { get; set; }

        [Indexed]
        public string ArticleNo { get; set; }

        public string ArticleText1 { get; set; }
        public string ArticleText2 { get; set; }
        public string BarcodeType1 { get; set; }
        public string Batch { get; set; }
        public bool? BatchDefined { get; set; }
        public DateTime? BestBeforeDate { get; set; }

        [Indexed]
        public int? Client { get; set; }

        public string ColorNo { get; set; }
        public string ColorText { get; set; }
        public int? ContainerTypeId { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        public string Custom4 { get; set; }
        public string Custom5 { get; set; }
        public string Custom6 { get; set; }
        [LocalOnly]
        [JsonIgnore]
        public bool Deleted { get; set; }
        public DateTime? ExpirationDate { get; set; }

        [Indexed]
        public string Gtin { get; set; }

        public string MeasurementName { get; set; }
        public string OrderNo { get; set; }
        public string PackageTypeId { get; set; }
        public double? PackageTypeQuantity { get; set; }
        public int? Position { get; set; }
        public double? Price { get; set; }
        public string PrintId { get; set; }
        public DateTime? ProductionYear { get; set; }
        public string ProductWsId { get; set; }
        /// <summary>
        /// Stored as double here, while CsInventoryRecountOrderItem uses decimal for its
        /// quantities.
        /// </summary>
        public double? Quantity { get; set; }
        public string QuantityUnit { get; set; }
        public string RequestedDeviceNo { get; set; }
        public string SectionNo { get; set; }
        public bool? SerialNoDefined { get; set; }
        public string SerialNumber { get; set; }
        public int? StatusPercentage { get; set; }
        public double? StockQuantity { get; set; }

        public string Storage { get; set; }
        public string StorageSection { get; set; }
        public string StorageBin { get; set; }
        public string StorageBinCode { get; set; }
        public string StorageLocationId { get; set; }
        public string StorageLocationWsId { get; set; }
        /// <summary>
        /// Non-nullable, unlike Quantity, so an unset target reads as 0. Such a value cannot be
        /// told apart from a real target of zero.
        /// </summary>
        public double TargetQuantity { get; set; }
        public string TargetQuantityUnit { get; set; }
        public bool? Temporary { get; set; }
        public string Text1 { get; set; }
        public string Text2 { get; set; }
        public double? Weight { get; set; }
        public string WeightUnit { get; set; }
    }
}
