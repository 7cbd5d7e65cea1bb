/*
 * Holds one captured article line of a goods receipt: product links, quantities, storage place,
 * batch, serial and best-before data, free codes, and capture and export details. The constructor
 * fills a subset of the columns and converts the decimal quantity into the inherited double
 * Quantity. Product and StorageLocation are object slots that SQLite does not store; the
 * ProductWsId, ProductId and storage fields are what persist.
 */
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Goods receipt line: one captured article of a goods receipt.
    /// </summary>
    public partial class CsGoodsReceiptItem : SDataClassItem
    {
        /// <summary>
        /// The constructor never sets this; its receipt key goes into the inherited CaptureWsId
        /// instead, so this stays null unless it is assigned elsewhere.
        /// </summary>
        public int? GoodsReceiptWsId { get; set; }
        public string ProductWsId { get; set; }
        public int? ProductId { get; set; }
        public int? OrderPosition { get; set; }
        public string ArticleNumber { get; set; }
        public string Batch { get; set; }
        public string QuantityUnit { get; set; }
        public int? CartFk { get; set; }
        /// <summary>
        /// The planned amount kept next to the inherited captured Quantity; both are doubles, so
        /// the two can be compared without conversion.
        /// </summary>
        public double? TargetQuantity { get; set; }
        public string CartType { get; set; }
        public string Storage { get; set; }
        public string Storagebin { get; set; }
        public string Storagesection { get; set; }
        public string ArticleText1 { get; set; }
        public string ArticleText2 { get; set; }
        public string OrderNumber { get; set; }
        public double? Price { get; set; }
        public string Serial { get; set; }
        public DateTime? BestBeforeDate { get; set; }
        public string AdditionalCode1 { get; set; }
        public string AdditionalCode2 { get; set; }
        public string AdditionalCode3 { get; set; }
        public string AdditionalCode4 { get; set; }
        public string AdditionalCode5 { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        public string Custom4 { get; set; }
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        /// <summary>
        /// An int? rather than a bool, so stored values other than 0 and 1 are not excluded by the
        /// type.
        /// </summary>
        public int? IsStockBooking { get; set; }

        public string PurchaseOrderId { get; set; }
        public string PurchaseOrderItemId { get; set; }
        public string StorageLocationId { get; set; }
        public string StorageLocationTypeId { get; set; }
        public string SyncId { get; set; }
        public string Ean { get; set; }
        public string DeviceName { get; set; }
        public DateTime? ExportTime { get; set; }
        /// <summary>
        /// Printed and IsDeleted are plain bools, so a new line starts as not printed and not
        /// deleted.
        /// </summary>
        public bool Printed { get; set; }
        public bool IsDeleted { get; set; }
        public bool? ExistingContainer { get; set; }
        public int? Client { get; set; }

        /// <summary>
        /// SQLite does not store this loaded product, and it is marked DoNotWriteExport and
        /// LocalOnly; the persisted link is ProductWsId or ProductId.
        /// </summary>
        [Ignore, DoNotWriteExport, LocalOnly]
        public CsProduct Product { get; set; }

        /// <summary>
        /// Same treatment as Product: a loaded object only, with no column behind it.
        /// </summary>
        [Ignore, DoNotWriteExport, LocalOnly]
        public CsStorageLocation StorageLocation { get; set; }

        public CsGoodsReceiptItem()
        { }

        /// <summary>
        /// The parameter names differ from the columns: goodsReceiptFk goes to CaptureWsId, line to
        /// OrderPosition and binLocation to Storagebin. Columns without a parameter, such as
        /// Storagesection, the Ean, sync, export and purchase order fields, stay at their defaults.
        /// </summary>
        public CsGoodsReceiptItem(int? id, string goodsReceiptFk, string productWsId, int? productId, int? line, string articleNo,
            string batchNo, decimal? quantity, string quantityUnit, int? cartFk, double? targetQuantity, string cartType,
            string storage, string binLocation, string articleText1, string articleText2, string orderNumber,
            double? price, string serialNo, DateTime? bestBeforeDate, string additionalCode1, string additionalCode2,
            string additionalCode3, string additionalCode4, string additionalCode5, string custom1, string custom2,
            string custom3, string custom4, DateTime? acquisitionTime, string acquisitionUserId, int? isStockBooking)
        {
            // A null id becomes 0.
            Id = id ?? 0;
            CaptureWsId = goodsReceiptFk;
            ProductWsId = productWsId;
            ProductId = productId;
            OrderPosition = line;
            ArticleNumber = articleNo;
            Batch = batchNo;
            // Explicit decimal-to-double conversion; a null quantity stays null, and digits beyond
            // double precision are lost.
            Quantity = (double?)quantity;
            QuantityUnit = quantityUnit;
            CartFk = cartFk;
            TargetQuantity = targetQuantity;
            CartType = cartType;
            Storage = storage;
            Storagebin = binLocation;
            ArticleText1 = articleText1;
            ArticleText2 = articleText2;
            OrderNumber = orderNumber;
            Price = price;
            Serial = serialNo;
            BestBeforeDate = bestBeforeDate;
            AdditionalCode1 = additionalCode1;
            AdditionalCode2 = additionalCode2;
            AdditionalCode3 = additionalCode3;
            AdditionalCode4 = additionalCode4;
            AdditionalCode5 = additionalCode5;
            Custom1 = custom1;
            Custom2 = custom2;
            Custom3 = custom3;
            Custom4 = custom4;
            AcquisitionTime = acquisitionTime;
            AcquisitionUserId = acquisitionUserId;
            IsStockBooking = isStockBooking;
        }
    }
}
