/*
 * Holds one picking order line: the product link, article texts and EAN, batch, serial and storage
 * place, requested and picked quantities as decimals, weight, priority, status and free codes. The
 * constructor links the line to its order header through the inherited OrderWsId and gives the
 * line its own WsId.
 */
namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Picking order line with the requested quantity.
    /// </summary>
    public partial class CsPickingOrderItem : SDataClassOrderItem
    {
        public string ProductWsId { get; set; }
        public int? Line { get; set; }
        public string ArticleNo { get; set; }
        public string ArticleAlias { get; set; }
        public string ArticleText1 { get; set; }
        public string ArticleText2 { get; set; }
        public string Ean { get; set; }
        public string BatchNo { get; set; }
        public string SerialNo { get; set; }
        public string Storage { get; set; }
        public string BinLocation { get; set; }
        /// <summary>
        /// RequestedQuantity and PickedQuantity are both decimals on the line itself, so comparing
        /// them needs no conversion.
        /// </summary>
        public decimal? RequestedQuantity { get; set; }
        public decimal? PickedQuantity { get; set; }
        public string QuantityUnit { get; set; }
        public decimal? Weight { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        public string Custom4 { get; set; }
        /// <summary>
        /// An int?, while the order header keeps its Priority as a string.
        /// </summary>
        public int? Priority { get; set; }
        public string Status { get; set; }
        public string AdditionalCode1 { get; set; }
        public string AdditionalCode2 { get; set; }
        public string AdditionalCode3 { get; set; }
        public string AdditionalCode4 { get; set; }
        public string AdditionalCode5 { get; set; }

        public CsPickingOrderItem()
        { }

        /// <summary>
        /// orderFk goes to OrderWsId, the key that ties this line to its CsPickingOrder. A null id
        /// becomes 0, and every other argument is copied unchanged, with no conversion.
        /// </summary>
        public CsPickingOrderItem(int? id, string wsId, string orderFk, string productWsId, int? line, string articleNo, string articleAlias,
            string articleText1, string articleText2, string ean, string batchNo, string serialNo, string storage,
            string binLocation, decimal? requestedQuantity, decimal? pickedQuantity, string quantityUnit, decimal? weight,
            string custom1, string custom2, string custom3, string custom4, int? priority, string status,
            string additionalCode1, string additionalCode2, string additionalCode3, string additionalCode4,
            string additionalCode5)
        {
            Id = id ?? 0;
            WsId = wsId;
            OrderWsId = orderFk;
            ProductWsId = productWsId;
            Line = line;
            ArticleNo = articleNo;
            ArticleAlias = articleAlias;
            ArticleText1 = articleText1;
            ArticleText2 = articleText2;
            Ean = ean;
            BatchNo = batchNo;
            SerialNo = serialNo;
            Storage = storage;
            BinLocation = binLocation;
            RequestedQuantity = requestedQuantity;
            PickedQuantity = pickedQuantity;
            QuantityUnit = quantityUnit;
            Weight = weight;
            Custom1 = custom1;
            Custom2 = custom2;
            Custom3 = custom3;
            Custom4 = custom4;
            Priority = priority;
            Status = status;
            AdditionalCode1 = additionalCode1;
            AdditionalCode2 = additionalCode2;
            AdditionalCode3 = additionalCode3;
            AdditionalCode4 = additionalCode4;
            AdditionalCode5 = additionalCode5;
        }
    }
}
