namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Photo of a goods receipt line.
    /// </summary>
    public class CsGoodsReceiptItemImage : SDataClassImage
    {
        public string PurchaseOrderId { get; set; }
        public string ImageCommentId { get; set; }
        public string ImageComment { get; set; }
    }
}
