/*
 * Holds one picked article of a picking capture: the requested amount next to the inherited picked
 * Quantity, cart, storage and bin, the planned and the picked batch, best-before date, three
 * nullable booking flags, free codes and capture time and user. The constructor links the line to
 * its capture and to the order item it fulfils.
 */
using System;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Picking line: one picked article with cart, batch and booking flags.
    /// </summary>
    public partial class CsPickingItem : SDataClassItem
    {
        public int? Line { get; set; }
        public string ArticleNo { get; set; }
        public string ArticleAlias { get; set; }
        public string BatchNo { get; set; }
        /// <summary>
        /// Stays a decimal, while the inherited Quantity is set as a double, so a comparison
        /// between the two needs a conversion.
        /// </summary>
        public decimal? RequestedQuantity { get; set; }
        public int? CartFk { get; set; }
        public string CartType { get; set; }
        public string Storage { get; set; }
        public string BinLocation { get; set; }
        public string SerialNo { get; set; }
        public DateTime? BestBeforeDate { get; set; }
        /// <summary>
        /// Kept apart from BatchNo, so the batch that was requested and the batch that was actually
        /// picked can differ.
        /// </summary>
        public string PickedBatchNo { get; set; }
        public string QuantityUnit { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        /// <summary>
        /// IsStockBooking, IsTapped and IsScrapping are bool?, so null is a third state alongside
        /// true and false.
        /// </summary>
        public bool? IsStockBooking { get; set; }
        public bool? IsTapped { get; set; }
        public bool? IsScrapping { get; set; }
        public string AdditionalCode1 { get; set; }
        public string AdditionalCode2 { get; set; }
        public string AdditionalCode3 { get; set; }
        public string AdditionalCode4 { get; set; }
        public string AdditionalCode5 { get; set; }
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }

        public CsPickingItem()
        { }

        /// <summary>
        /// pickingFk goes to CaptureWsId, and orderFk with orderItemFk go to OrderWsId and
        /// OrderItemWsId. A null id becomes 0. requestedQuantity is kept as a decimal, while
        /// quantity is converted to a double.
        /// </summary>
        public CsPickingItem(int? id, string pickingFk, string orderFk, string orderItemFk, int? line, string articleNo,
            string articleAlias, string batchNo, decimal? requestedQuantity, decimal? quantity, int? cartFk,
            string cartType, string storage, string binLocation, string serialNo, DateTime? bestBeforeDate,
            string pickedBatchNo, string quantityUnit, string custom1, string custom2, string custom3,
            bool? isStockBooking, bool? isTapped, bool? isScrapping, string additionalCode1, string additionalCode2,
            string additionalCode3, string additionalCode4, string additionalCode5, DateTime? acquisitionTime,
            string acquisitionUserId)
        {
            Id = id ?? 0;
            CaptureWsId = pickingFk;
            OrderWsId = orderFk;
            OrderItemWsId = orderItemFk;
            Line = line;
            ArticleNo = articleNo;
            ArticleAlias = articleAlias;
            BatchNo = batchNo;
            RequestedQuantity = requestedQuantity;
            // Explicit decimal-to-double conversion; null stays null, and digits beyond double
            // precision are lost.
            Quantity = (double?)quantity;
            CartFk = cartFk;
            CartType = cartType;
            Storage = storage;
            BinLocation = binLocation;
            SerialNo = serialNo;
            BestBeforeDate = bestBeforeDate;
            PickedBatchNo = pickedBatchNo;
            QuantityUnit = quantityUnit;
            Custom1 = custom1;
            Custom2 = custom2;
            Custom3 = custom3;
            IsStockBooking = isStockBooking;
            IsTapped = isTapped;
            IsScrapping = isScrapping;
            AdditionalCode1 = additionalCode1;
            AdditionalCode2 = additionalCode2;
            AdditionalCode3 = additionalCode3;
            AdditionalCode4 = additionalCode4;
            AdditionalCode5 = additionalCode5;
            AcquisitionTime = acquisitionTime;
            AcquisitionUserId = acquisitionUserId;
        }
    }
}
