/*
 * Builds a picking line from the picking key, line, cart, picked batch, three nullable flags and
 * five additional codes. It chains 31 arguments, with null wherever no parameter maps.
 */
namespace BaseMasterData.Shared.Data
{
    public partial class CsPickingItem : SDataClassItem
    {
        public CsPickingItem(string pickingFk, int? line, int? cartFk, string cartType, string pickedBatchNo, bool? isStockBooking,
            bool? isTapped, bool? isScrapping, string additionalCode1, string additionalCode2, string additionalCode3, string additionalCode4, string additionalCode5)
            : this(null, pickingFk, null, null, line, null, null, null, null, null, cartFk, cartType, null, null, null, null,
                pickedBatchNo, null, null, null, null, isStockBooking, isTapped, isScrapping, additionalCode1, additionalCode2,
                additionalCode3, additionalCode4, additionalCode5, null, null)
        { }
    }
}
