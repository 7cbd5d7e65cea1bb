/*
 * Holds one purchase order line in its own SQLite table, with indexed article number and EAN,
 * quantities, prices, storage place, product and storage links, and tracking and user details.
 * Some fields stay on the device only and are left out of JSON, and one field is renamed for JSON.
 * The IArchiveable methods hand the line to ArchivedHelper, which keeps, removes or restores an
 * archived copy. The constructor converts its decimal quantity and price into the double columns.
 */
using Newtonsoft.Json;
using SQLite;
using System;
using BaseMasterData.Shared.Webservice.REST;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Purchase order line; through IArchiveable it can keep an archived copy and restore from it.
    /// </summary>
    [Table(nameof(CsPurchaseOrderItem))]
    public partial class CsPurchaseOrderItem : SDataClassOrderItem, IArchiveable
    {
        public DateTime? AcquisitionTime { get; set; }

        /// <summary>
        /// SQLite indexes ArticleNumber and, further down, Ean.
        /// </summary>
        [Indexed]
        public string ArticleNumber { get; set; }

        public string ArticleText { get; set; }

        public string ArticleText2 { get; set; }

        public bool? BatchDefined { get; set; }

        public string BatchNo { get; set; }

        public string Custom1 { get; set; }

        public string Custom2 { get; set; }

        public string Custom3 { get; set; }

        public string Custom4 { get; set; }

        public int? CustomInt1 { get; set; }

        public int? CustomInt2 { get; set; }

        public DateTime? DeliveryDate { get; set; }

        public string DeviceId { get; set; }

        [Indexed]
        public string Ean { get; set; }

        /// <summary>
        /// Local soft delete flag, never part of the JSON exchange.
        /// </summary>
        [LocalOnly, JsonIgnore]
        public bool? IsDeleted { get; set; }

        public double? OpenQuantity { get; set; }

        public string OpenQuantityUnit { get; set; }

        public double? OrderQuantity { get; set; }

        public string OrderQuantityUnit { get; set; }

        public string OrderNo { get; set; }

        public string PackagingEan { get; set; }

        public int? PackagingQuantity { get; set; }

        /// <summary>
        /// SQLite ignores this loaded product, but it has no JsonIgnore, so unlike ProductId and
        /// ProductWsId it is not left out of JSON serialization.
        /// </summary>
        [Ignore]
        public CsProduct Product { get; set; }

        /// <summary>
        /// Local links to the product; both are excluded from JSON, so only the article and variant
        /// fields travel to the server.
        /// </summary>
        [LocalOnly, JsonIgnore]
        public int? ProductId { get; set; }

        public string ProductVariantId { get; set; }

        public string ProductVariantNo { get; set; }

        [LocalOnly, JsonIgnore]
        public string ProductWsId { get; set; }

        public string PurchaseOrderId { get; set; }

        public string PurchaseOrderNumber { get; set; }

        public int? PurchaseOrderPosition { get; set; }

        public double? PurchasePrice { get; set; }

        public int? PurchaseType { get; set; }

        /// <summary>
        /// Declared on this class as a double?; the constructor fills it from a decimal.
        /// </summary>
        public double? Quantity { get; set; }

        public string QuantityUnit { get; set; }

        /// <summary>
        /// Spelled SetialNo; code and stored data use the name exactly as written here.
        /// </summary>
        public string SetialNo { get; set; }

        public bool? SerialnumberDefined { get; set; }

        public string Status { get; set; }

        public string Storage { get; set; }

        public string StorageBin { get; set; }

        public string StorageBinCode { get; set; }

        [Ignore]
        public CsStorageLocation StorageLocation { get; set; }

        /// <summary>
        /// Sent and received as "storageLocationId"; StorageLocation is a loaded object that is
        /// never stored.
        /// </summary>
        [JsonProperty("storageLocationId")]
        public string StorageLocationWsId { get; set; }

        public string StorageSection { get; set; }

        public string TrackingNo { get; set; }

        public string UserName { get; set; }

        public string VendorArticleNumber { get; set; }

        /// <summary>
        /// The four archive methods pass to ArchivedHelper with ArchivedCsPurchaseOrderItem as the
        /// archive type.
        /// </summary>
        public bool ArchivedObjectExists()
        {
            return ArchivedHelper.ArchivedObjectExists<ArchivedCsPurchaseOrderItem>(this);
        }
        public void CreateAndInsertArchivedObject()
        {
            ArchivedHelper.CreateAndInsertArchivedObject<ArchivedCsPurchaseOrderItem>(this);
        }
        public void DeleteArchivedObjects()
        {
            ArchivedHelper.DeleteArchivedObjects<ArchivedCsPurchaseOrderItem>(this);
        }
        public void Restore()
        {
            ArchivedHelper.Restore<ArchivedCsPurchaseOrderItem>(this);
        }

        /// <summary>
        /// Line is a string here, while the picking item classes use int?.
        /// </summary>
        public string Line { get; set; }
        public string ArticleAlias { get; set; }
        public decimal? Height { get; set; }
        public decimal? Width { get; set; }
        public decimal? Length { get; set; }
        public decimal? Weight { get; set; }
        public decimal? Volume { get; set; }
        public int? Pallets { get; set; }
        /// <summary>
        /// TotalAmount stays a decimal, while PurchasePrice and Quantity are doubles.
        /// </summary>
        public decimal? TotalAmount { get; set; }

        public CsPurchaseOrderItem()
        { }

        /// <summary>
        /// A null id becomes 0, and orderFk goes to OrderWsId. articleNo fills ArticleNumber, and
        /// storageBinCode fills StorageBinCode rather than StorageBin. Fields with no parameter,
        /// such as the texts, dates, status and the local links, keep their defaults.
        /// </summary>
        public CsPurchaseOrderItem(int? id, string wsId, string orderFk, string line, string articleNo, string articleAlias, string ean,
            decimal? height, decimal? width, decimal? length, decimal? weight, decimal? volume, string packagingEan,
            int? pallets, int? packagingQuantity, decimal? quantity, string quantityUnit, decimal? price,
            double? orderQuantity, decimal? totalAmount, string batchNo, string storage, string storageBinCode,
            string trackingNo)
        {
            Id = id ?? 0;
            WsId = wsId;
            OrderWsId = orderFk;
            Line = line;
            ArticleNumber = articleNo;
            ArticleAlias = articleAlias;
            Ean = ean;
            Height = height;
            Width = width;
            Length = length;
            Weight = weight;
            Volume = volume;
            PackagingEan = packagingEan;
            Pallets = pallets;
            PackagingQuantity = packagingQuantity;
            // Quantity and price are decimals converted to double, so null stays null and digits
            // beyond double precision are lost; orderQuantity is already a double.
            Quantity = (double?)quantity;
            QuantityUnit = quantityUnit;
            PurchasePrice = (double?)price;
            OrderQuantity = orderQuantity;
            TotalAmount = totalAmount;
            BatchNo = batchNo;
            Storage = storage;
            StorageBinCode = storageBinCode;
            TrackingNo = trackingNo;
        }
    }
}
