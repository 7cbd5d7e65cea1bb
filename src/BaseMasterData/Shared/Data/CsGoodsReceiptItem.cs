/*
 * Adds a goods receipt line constructor that takes the receipt key, line, article, batch,
 * quantity, cart, five additional codes and the stock-booking flag. It chains 32 arguments at
 * fixed positions, with null in every slot that no parameter covers.
 */
namespace BaseMasterData.Shared.Data
{
    public partial class CsGoodsReceiptItem : SDataClassItem
    {
        public CsGoodsReceiptItem(string goodsReceiptFk, int? line, string articleNo, string batchNo, decimal? quantity, int? cartFk, string cartType, string additionalCode1,
            string additionalCode2, string additionalCode3, string additionalCode4, string additionalCode5, int? isStockBooking)
            : this(null, goodsReceiptFk, null, null, line, articleNo, batchNo, quantity, null, cartFk, null, cartType, null, null,
                null, null, null, null, null, null, additionalCode1, additionalCode2, additionalCode3, additionalCode4,
                additionalCode5, null, null, null, null, null, null, isStockBooking)
        { }
    }
}
