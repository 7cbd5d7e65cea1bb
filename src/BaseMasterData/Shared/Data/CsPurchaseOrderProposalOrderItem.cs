/*
 * Describes one position of a purchase order proposal order as a SQLite row. ArticleNumber and Ean
 * are indexed for lookups, and the row carries packaging, storage and vendor article data.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    [Table(nameof(CsPurchaseOrderProposalOrderItem))]
    public class CsPurchaseOrderProposalOrderItem : SDataClassOrderItem
    {
        public DateTime? AcquisitionTime { get; set; }

        public string AcquisitionUserId { get; set; }

        public string AcquisitionUserName { get; set; }

        [Indexed]
        public string ArticleNumber { get; set; }

        public string ArticleText { get; set; }

        public string ArticleText2 { get; set; }

        public string Comment { get; set; }

        public string Custom1 { get; set; }

        public string Custom2 { get; set; }

        public int? CustomInt1 { get; set; }

        public int? CustomInt2 { get; set; }

        /// <summary>
        /// Deleted has no JsonIgnore here, so it travels with the JSON like the other fields.
        /// </summary>
        public bool Deleted { get; set; }

        [Indexed]
        public string Ean { get; set; }

        public string PackagingEan { get; set; }

        public int? PackingQuantity { get; set; }

        /// <summary>
        /// Price, ProductWsId and Quantity carry JsonIgnore and stay out of JSON, while
        /// TargetQuantity and TargetQuantityUnit below are both sent and read.
        /// </summary>
        [LocalOnly, JsonIgnore]
        public double? Price { get; set; }

        /// <summary>
        /// Not stored by SQLite; it holds a product object only while the item is in memory.
        /// </summary>
        [Ignore]
        public CsProduct Product { get; set; }

        [LocalOnly, JsonIgnore]
        public string ProductWsId { get; set; }

        public string PurchaseOrderProposalOrderId { get; set; }

        public string PurchaseOrderProposalNumber { get; set; }

        public int? PurchaseOrderProposalPosition { get; set; }

        public int? PurchaseType { get; set; }

        [LocalOnly, JsonIgnore]
        public double? Quantity { get; set; }

        public string Storage { get; set; }

        public string StorageBin { get; set; }

        public string StorageSection { get; set; }

        /// <summary>
        /// Unlike in CsPurchaseOrderProposalItem, TargetQuantity here has no JsonIgnore.
        /// </summary>
        public double? TargetQuantity { get; set; }

        public string TargetQuantityUnit { get; set; }

        public string VendorArticleNumber { get; set; }
    }
}
