using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Webservice.REST;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Purchase order header; its lines are held in Items and are not stored in this table.
    /// </summary>
    [Table(nameof(CsPurchaseOrder))]
    public class CsPurchaseOrder : SDataClassOrderWithOrderSpec
    {
        /// <summary>
        /// Mandanten-WSID
        /// </summary>
        [Indexed]
        public int? Client { get; set; }

        /// <summary>
        /// Id der Sammelbestellung
        /// </summary>
        public string CollectivePurchaseOrderId { get; set; }

        public DateTime? CreationDate { get; set; }

        public string CreationUsername { get; set; }

        public string Custom1 { get; set; }

        public string Custom2 { get; set; }

        public string Custom3 { get; set; }

        public string Custom4 { get; set; }

        public string CustomerNo { get; set; }

        /// <summary>
        /// Kunden-Id im Dialog
        /// </summary>
        [JsonProperty("customerId")]
        public string CustomerWsId { get; set; }

        public int? CustomInt1 { get; set; }

        public int? CustomInt2 { get; set; }

        public bool? IsDeleted { get; set; }

        /// <summary>
        /// Not a SQLite column, so the lines must be loaded and saved separately from the header.
        /// </summary>
        [Ignore]
        public List<CsPurchaseOrderItem> Items { get; set; }

        public string OrderComment { get; set; }

        public DateTime? OrderDate { get; set; }

        /// <summary>
        /// Bestellnummer
        /// </summary>
        [JsonProperty("no")]
        public string OrderNo { get; set; }

        /// <summary>
        /// Auftragsart
        /// </summary>
        public int? OrderType { get; set; }

        public string RequestedUserId { get; set; }

        /// <summary>
        /// Lager
        /// </summary>
        public string Storage { get; set; }

        public string VendorCity { get; set; }

        public string VendorContact { get; set; }

        public string VendorContactTelephone { get; set; }

        public string VendorCountry { get; set; }

        /// <summary>
        /// Lieferant-ID
        /// </summary>
        public string VendorId { get; set; }

        /// <summary>
        /// Suchbegriff Lieferant
        /// </summary>
        public string VendorMatchcode { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string VendorName { get; set; }

        /// <summary>
        /// Name2 enthält Name2 + Name3
        /// </summary>
        public string VendorName2 { get; set; }

        public string VendorNumber { get; set; }

        public string VendorPostcode { get; set; }

        public string VendorStreet { get; set; }

        /// <summary>
        /// Returns null when Items is null and an empty list when Items is empty; the list is a new
        /// copy, so adding to it does not change Items.
        /// </summary>
        public override List<SDataClassOrderItem> GetItems()
        {
            return this.Items?.Cast<SDataClassOrderItem>().ToList();
        }

        /// <summary>
        /// A null argument clears Items. Every element must be a CsPurchaseOrderItem, otherwise the
        /// cast throws InvalidCastException when ToList runs.
        /// </summary>
        public override void SetItems(List<SDataClassOrderItem> items)
        {
            this.Items = items?.Cast<CsPurchaseOrderItem>().ToList();
        }
    }
}
