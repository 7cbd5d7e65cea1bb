/*
 * Builds a picking order line from the order key, line, article, alias, requested quantity and
 * status, and chains 29 arguments with null everywhere else.
 */
namespace BaseMasterData.Shared.Data
{
    public partial class CsPickingOrderItem : SDataClassOrderItem
    {
        public CsPickingOrderItem(string orderFk, int line, string articleNo, string articleAlias, decimal? requestedQuantity,
            string status)
            : this(null, null, orderFk, null, line, articleNo, articleAlias, null, null, null, null, null, null,
                  null, requestedQuantity, null, null, null, null, null, null, null, null, status, null, null, null, null, null)
        { }
    }
}
