/*
 * Builds a goods receipt rule from a supplier name only; the leading chained argument is null.
 */
namespace BaseMasterData.Shared.Data
{
    public partial class CsGoodsReceiptRule : SDataClass
    {
        public CsGoodsReceiptRule(string supplierName)
            : this(null, supplierName)
        { }
    }
}
