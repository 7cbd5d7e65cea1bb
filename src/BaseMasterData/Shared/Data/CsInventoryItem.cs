/*
 * Builds an inventory line from its inventory key, line, article, batch, quantity, cart, bin
 * location, five additional codes and the isTapped flag. It chains 30 arguments, with null
 * wherever no parameter maps.
 */
namespace BaseMasterData.Shared.Data
{
    public partial class CsInventoryItem : SDataClassItem
    {
        public CsInventoryItem(string inventoryFk, int? line, string articleNo, string batchNo, decimal? quantity,  int? cartFk, string cartType, string binLocation, string additionalCode1,
            string additionalCode2, string additionalCode3, string additionalCode4, string additionalCode5, int? isTapped)
            : this(null, inventoryFk, null, null, line, articleNo, batchNo, quantity, null,  cartFk, null, cartType, null, binLocation, null, null, null, null, null,
                null, additionalCode1, additionalCode2, additionalCode3, additionalCode4, additionalCode5, null, null, null, null, isTapped)
        { }
    }
}
