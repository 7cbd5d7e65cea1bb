/*
 * Holds one freight carrier record: its supplier number, name and abbreviation, a set of accept
 * and handling settings stored as plain strings, a link to a carrier group by WsId, and a nullable
 * client number.
 */
namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Freight carrier with its accept rules.
    /// </summary>
    public partial class CsFreightCarrier : SDataClass
    {
        public string SupplierNo { get; set; }
        public string Name { get; set; }
        public string Abbreviation { get; set; }
        public string AcceptNoDelivery { get; set; }
        public string AcceptWrongNumberOfCarts { get; set; }
        public string AcceptProtocolDeviation { get; set; }
        public string AcceptProtocol { get; set; }
        public string WithdrawPallets { get; set; }
        public string DeliverIssues { get; set; }
        /// <summary>
        /// Refers to the carrier group by its WsId string; nothing here checks that such a group
        /// exists.
        /// </summary>
        public string FreightCarrierGroupWsId { get; set; }
        public int? Client { get; set; }

        public CsFreightCarrier()
        { }

        /// <summary>
        /// Copies each argument unchanged into its property; wsId goes into the inherited WsId, and
        /// no argument is checked or converted, so nulls stay null.
        /// </summary>
        public CsFreightCarrier(string wsId, string supplierNo, string name, string abbreviation, string acceptNoDelivery,
            string acceptWrongNumberOfCarts, string acceptProtocolDeviation, string acceptProtocol, string withdrawPallets,
            string deliverIssues, string freightCarrierGroupWsId, int? client)
        {
            WsId = wsId;
            SupplierNo = supplierNo;
            Name = name;
            Abbreviation = abbreviation;
            AcceptNoDelivery = acceptNoDelivery;
            AcceptWrongNumberOfCarts = acceptWrongNumberOfCarts;
            AcceptProtocolDeviation = acceptProtocolDeviation;
            AcceptProtocol = acceptProtocol;
            WithdrawPallets = withdrawPallets;
            DeliverIssues = deliverIssues;
            FreightCarrierGroupWsId = freightCarrierGroupWsId;
            Client = client;
        }
    }
}
