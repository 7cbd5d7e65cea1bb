/*
 * Holds the header of a picking order: numbers, dates and priority, customer name and address,
 * free custom fields, and shipping and delivery references. The order lines sit in a list that is
 * not a column and is left out of JSON, and GetItems and SetItems expose that list as the base
 * order item type. The last six constructor parameters have defaults, so callers that stop after
 * custom3 still compile and leave those fields null.
 */
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Picking order header; its lines are held in Items and are not a column.
    /// </summary>
    public partial class CsPickingOrder : SDataClassOrder
    {
        public string PickingOrderNo { get; set; }
        public string PurchaseOrderNo { get; set; }
        public DateTime? PlannedDeliveryDateTime { get; set; }
        /// <summary>
        /// Priority is a string here, while CsPickingOrderItem stores its Priority as an int?.
        /// </summary>
        public string Priority { get; set; }
        public DateTime? OrderDate { get; set; }
        public string DeliveryNoteNo { get; set; }
        public string InvoiceNo { get; set; }
        public string ClientFk { get; set; }
        public string CustomerFk { get; set; }
        public string Status { get; set; }
        public string CustomerName { get; set; }
        public string CustomerStreet { get; set; }
        public string CustomerCity { get; set; }
        public string AdditionalAddressInfo1 { get; set; }
        public string AdditionalAddressInfo2 { get; set; }
        public string AdditionalAddressInfo3 { get; set; }
        public string AdditionalAddressInfo4 { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        /// <summary>
        /// PicklistFk through RefNo match the optional constructor parameters and stay null when
        /// those are not passed.
        /// </summary>
        public string PicklistFk { get; set; }
        public string DeliveryDocument { get; set; }
        public string ShippingType { get; set; }
        public string CountryIso2Fk { get; set; }
        public string PickLocationType { get; set; }
        public string RefNo { get; set; }

        /// <summary>
        /// SQLite does not store this list and JSON leaves it out; it stays null until it is
        /// assigned.
        /// </summary>
        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public List<CsPickingOrderItem> Items { get; set; }

        public CsPickingOrder()
        { }

        /// <summary>
        /// A null id becomes 0 and every other argument is copied unchanged. Because of the
        /// defaults, a call with only the first 22 arguments sets PicklistFk, DeliveryDocument,
        /// ShippingType, CountryIso2Fk, PickLocationType and RefNo to null.
        /// </summary>
        public CsPickingOrder(int? id, string wsId, string pickingOrderNo, string purchaseOrderNo, DateTime? plannedDeliveryDateTime,
            string priority, DateTime? orderDate, string deliveryNoteNo, string invoiceNo, string clientFk,
            string customerFk, string status, string customerName, string customerStreet, string customerCity,
            string additionalAddressInfo1, string additionalAddressInfo2, string additionalAddressInfo3,
            string additionalAddressInfo4, string custom1, string custom2, string custom3, string picklistFk = null,
            string deliveryDocument = null, string shippingType = null, string countryIso2Fk = null,
            string pickLocationType = null, string refNo = null)
        {
            Id = id ?? 0;
            WsId = wsId;
            PickingOrderNo = pickingOrderNo;
            PurchaseOrderNo = purchaseOrderNo;
            PlannedDeliveryDateTime = plannedDeliveryDateTime;
            Priority = priority;
            OrderDate = orderDate;
            DeliveryNoteNo = deliveryNoteNo;
            InvoiceNo = invoiceNo;
            ClientFk = clientFk;
            CustomerFk = customerFk;
            Status = status;
            CustomerName = customerName;
            CustomerStreet = customerStreet;
            CustomerCity = customerCity;
            AdditionalAddressInfo1 = additionalAddressInfo1;
            AdditionalAddressInfo2 = additionalAddressInfo2;
            AdditionalAddressInfo3 = additionalAddressInfo3;
            AdditionalAddressInfo4 = additionalAddressInfo4;
            Custom1 = custom1;
            Custom2 = custom2;
            Custom3 = custom3;
            PicklistFk = picklistFk;
            DeliveryDocument = deliveryDocument;
            ShippingType = shippingType;
            CountryIso2Fk = countryIso2Fk;
            PickLocationType = pickLocationType;
            RefNo = refNo;
        }

        /// <summary>
        /// Works with SDataClassOrderItem rather than SDataClassItem, because this type derives
        /// from SDataClassOrder. The result is a new list, and a null Items gives null.
        /// </summary>
        public override List<SDataClassOrderItem> GetItems() => Items?.Cast<SDataClassOrderItem>().ToList();

        /// <summary>
        /// Throws InvalidCastException if any element is not a CsPickingOrderItem; a null argument
        /// clears Items.
        /// </summary>
        public override void SetItems(List<SDataClassOrderItem> items) => Items = items?.Cast<CsPickingOrderItem>().ToList();
    }
}
