/*
 * Builds a purchase order line whose line number is a string. It forwards key, article data,
 * dimensions, weight, volume, pallets, quantity, price and total into 24 chained arguments, with
 * null elsewhere.
 */
namespace BaseMasterData.Shared.Data
{
    public partial class CsPurchaseOrderItem : SDataClassOrderItem
    {
        public CsPurchaseOrderItem(string orderFk, string line, string articleNo, string articleAlias, decimal? height, decimal? width, decimal? length, decimal? weight,
            decimal? volume, int? pallets, decimal? quantity, decimal? price, decimal? totalAmount, string status)
            : this(null, null, orderFk, line, articleNo, articleAlias, null, height, width, length, weight, volume, null,
                pallets, null, quantity, null, price, null, totalAmount, null, null, null, null)
        { }
    }
}
