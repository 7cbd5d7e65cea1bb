/*
 * Holds one line of a picking correction: the article and alias, batch and serial number, quantity
 * unit, storage and bin, a reason, custom fields and a status. The constructor links the line to
 * its correction through the inherited CaptureWsId and to an order item through OrderWsId and
 * OrderItemWsId.
 */
namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Line of a picking correction.
    /// </summary>
    public partial class CsPickingCorrectionItem : SDataClassItem
    {
        public int? Line { get; set; }
        public string ArticleNo { get; set; }
        public string ArticleAlias { get; set; }
        public string BatchNo { get; set; }
        public string SerialNo { get; set; }
        public string QuantityUnit { get; set; }
        public string Storage { get; set; }
        public string BinLocation { get; set; }
        /// <summary>
        /// A free-text reason string; this class sets no format or list of values for it.
        /// </summary>
        public string Reason { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Status { get; set; }

        public CsPickingCorrectionItem()
        { }

        /// <summary>
        /// pickingCorrectionFk goes to CaptureWsId, and orderFk with orderItemFk go to OrderWsId
        /// and OrderItemWsId. A null id becomes 0, and the decimal quantity becomes the inherited
        /// double Quantity, so a null quantity stays null.
        /// </summary>
        public CsPickingCorrectionItem(int? id, string pickingCorrectionFk, string orderFk, string orderItemFk, int? line, string articleNo,
            string articleAlias, string batchNo, string serialNo, decimal? quantity, string quantityUnit, string storage,
            string binLocation, string reason, string custom1, string custom2, string status)
        {
            Id = id ?? 0;
            CaptureWsId = pickingCorrectionFk;
            OrderWsId = orderFk;
            OrderItemWsId = orderItemFk;
            Line = line;
            ArticleNo = articleNo;
            ArticleAlias = articleAlias;
            BatchNo = batchNo;
            SerialNo = serialNo;
            Quantity = (double?)quantity;
            QuantityUnit = quantityUnit;
            Storage = storage;
            BinLocation = binLocation;
            Reason = reason;
            Custom1 = custom1;
            Custom2 = custom2;
            Status = status;
        }
    }
}
