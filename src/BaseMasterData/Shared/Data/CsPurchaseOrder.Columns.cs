/*
 * Holds a purchase order header as a SQLite row, with vendor address, customer, delivery and free
 * custom fields, and carries its positions in memory through Items. Items is not a table column,
 * so shared order code reaches the positions only as SDataClassOrderItem lists through GetItems
 * and SetItems, which cast between the base and the concrete item type. The parameterised
 * constructor fills the header from single values, while the empty one leaves everything at its
 * defaults.
 */
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Webservice.REST;

namespace BaseMasterData.Shared.Data
{
    [Table(nameof(CsPurchaseOrder))]
    public partial class CsPurchaseOrder : SDataClassOrderWithOrderSpec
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
        /// Ignored by SQLite, so positions are not loaded with the header; the list stays null
        /// until SetItems or a direct assignment fills it.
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
        /// Returns null when Items is null, otherwise a new list of the same objects typed as the
        /// base class, so adding to or removing from the returned list leaves Items unchanged.
        /// </summary>
        public override List<SDataClassOrderItem> GetItems()
        {
            return this.Items?.Cast<SDataClassOrderItem>().ToList();
        }

        /// <summary>
        /// A null argument clears Items. Any element that is not a CsPurchaseOrderItem makes the
        /// cast throw InvalidCastException while ToList enumerates, and Items keeps its old value
        /// because the assignment never runs.
        /// </summary>
        public override void SetItems(List<SDataClassOrderItem> items)
        {
            this.Items = items?.Cast<CsPurchaseOrderItem>().ToList();
        }

        /// <summary>
        /// Expected and received delivery note numbers and dates are kept as separate nullable
        /// values, which the constructor below fills.
        /// </summary>
        public string DeliveryNoteExpected { get; set; }
        public string DeliveryNoteReceived { get; set; }
        public DateTime? DeliveryDateExpected { get; set; }
        public DateTime? DeliveryDateReceived { get; set; }

        /// <summary>
        /// SQLite-net and Json.NET create instances through a parameterless constructor before they
        /// assign properties.
        /// </summary>
        public CsPurchaseOrder()
        { }

        /// <summary>
        /// supplierFk becomes VendorId and purchaseOrderNo becomes OrderNo. Client, CustomerWsId,
        /// CustomerNo, OrderType, IsDeleted, the vendor address fields and Items are not set here
        /// and stay null.
        /// </summary>
        public CsPurchaseOrder(int? id, string wsId, string supplierFk, string purchaseOrderNo, DateTime? orderDate, string status,
            string deliveryNoteExpected, string deliveryNoteReceived, DateTime? deliveryDateExpected,
            DateTime? deliveryDateReceived, string orderComment, string custom1, string custom2, string custom3,
            string custom4, int? customInt1, int? customInt2, string storage, DateTime? creationDate,
            string creationUsername, string requestedUserId)
        {
            // A null id becomes 0; for example, new CsPurchaseOrder(null, ...) gives an Id of 0.
            Id = id ?? 0;
            WsId = wsId;
            VendorId = supplierFk;
            OrderNo = purchaseOrderNo;
            OrderDate = orderDate;
            Status = status;
            DeliveryNoteExpected = deliveryNoteExpected;
            DeliveryNoteReceived = deliveryNoteReceived;
            DeliveryDateExpected = deliveryDateExpected;
            DeliveryDateReceived = deliveryDateReceived;
            OrderComment = orderComment;
            Custom1 = custom1;
            Custom2 = custom2;
            Custom3 = custom3;
            Custom4 = custom4;
            CustomInt1 = customInt1;
            CustomInt2 = customInt2;
            Storage = storage;
            CreationDate = creationDate;
            CreationUsername = creationUsername;
            RequestedUserId = requestedUserId;
        }
    }
}
