using SQLite;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Line of a stock transfer order.
    /// </summary>
    public class CsStockTransferOrderItem : SDataClassOrderItem
    {
        public string ProductWsId { get; set; }

        /// <summary>
        /// The product the REST order line carries; its WsId goes to ProductWsId when the line is
        /// stored.
        /// </summary>
        [Ignore]
        public CsProduct Product { get; set; }

        public string ArticleNo { get; set; }
        public bool? IsDeleted { get; set; }
        public string SerialNo { get; set; }
        public string Ean { get; set; }
        public string ArticleText1 { get; set; }
        public string ArticleText2 { get; set; }
        public double? Quantity { get; set; }
        public double? TargetQuantity { get; set; }
        public string StorageBinCode { get; set; }
    }
}
