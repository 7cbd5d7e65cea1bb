/*
 * Describes one position of a purchase order proposal as a SQLite row, with article, EAN,
 * packaging, storage and vendor article data. Product is an in-memory reference that is not
 * stored.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    [Table(nameof(CsPurchaseOrderProposalItem))]
    public class CsPurchaseOrderProposalItem : SDataClassItem
    {
        public DateTime? AcquisitionTime { get; set; }

        public string AcquisitionUserId { get; set; }

        public string AcquisitionUserName { get; set; }

        public string ArticleNumber { get; set; }

        public string ArticleText { get; set; }

        public string ArticleText2 { get; set; }

        public string Comment { get; set; }

        public string Custom1 { get; set; }

        public string Custom2 { get; set; }

        public int? CustomInt1 { get; set; }

        public int? CustomInt2 { get; set; }

        /// <summary>
        /// Unlike the header, this Deleted flag has no JsonIgnore, so it is part of the JSON.
        /// </summary>
        public bool Deleted { get; set; }

        public string DeviceId { get; set; }

        public string DeviceNo { get; set; }

        public string Ean { get; set; }

        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }

        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        public string PackagingEan { get; set; }

        public int? PackingQuantity { get; set; }

        public int? Position { get; set; }

        /// <summary>
        /// [Ignore] only keeps the product out of the SQLite table. With no JSON attribute,
        /// Json.NET still handles it.
        /// </summary>
        [Ignore]
        public CsProduct Product { get; set; }

        [LocalOnly, JsonIgnore]
        public string ProductWsId { get; set; }

        public string PurchaseOrderProposalNumber { get; set; }

        public int? PurchaseOrderProposalPosition { get; set; }

        public int? PurchaseType { get; set; }

        public string QuantityUnit { get; set; }

        public string Storage { get; set; }

        /// <summary>
        /// Explicit lowercase JSON names, storagebin and storagesection, replace the default
        /// property names.
        /// </summary>
        [JsonProperty("storagebin")]
        public string StorageBin { get; set; }

        [JsonProperty("storagesection")]
        public string StorageSection { get; set; }

        /// <summary>
        /// TargetQuantity, Price and Price2 carry JsonIgnore, as does ProductWsId, so none of them
        /// appears in this position's JSON.
        /// </summary>
        [LocalOnly, JsonIgnore]
        public double? TargetQuantity { get; set; }

        public string VendorArticleNumber { get; set; }

        [LocalOnly, JsonIgnore]
        public double? Price { get; set; }

        [LocalOnly, JsonIgnore]
        public double? Price2 { get; set; }
    }
}
