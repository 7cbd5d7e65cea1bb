/*
 * Builds a freight carrier from nine string values, passed in order to the chained constructor,
 * which gets null in its first slot and its last two slots.
 */
namespace BaseMasterData.Shared.Data
{
    public partial class CsFreightCarrier : SDataClass
    {
        public CsFreightCarrier(string supplierNo, string name, string abbreviation, string acceptNoDelivery, string acceptWrongNumberOfCarts, string acceptProtocolDeviation,
            string acceptProtocol, string withdrawPallets, string deliverIssues)
            : this(null, supplierNo, name, abbreviation, acceptNoDelivery, acceptWrongNumberOfCarts, acceptProtocolDeviation, acceptProtocol, withdrawPallets, deliverIssues, null, null)
        { }
    }
}
