/*
 * Models a picklist order as an SQLite row and as a JSON object from the web service. It holds
 * header data such as customer, freight carrier, priority, dates, shipping type and storage, with
 * the order lines in Items. The GetItems and SetItems overrides let the
 * SDataClassOrderWithOrderSpec base read and replace the lines as SDataClassOrderItem lists. Web
 * service keys are string properties renamed for JSON, while CustomerId and FreightCarrierId are
 * local integer keys hidden from JSON.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    public class CsPicklistOrder : SDataClassOrderWithOrderSpec
    {
        /* ORDER SPEC FIELDS */

        [Indexed]
        public int? Client { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public int? CustomerId { get; set; }
        /// <summary>
        /// CustomerId from customer table in WS-Database
        /// </summary>        
        [JsonProperty(PropertyName = "customerId")]
        public string CustomerWsId { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }

        public string CustomerAdvisor { get; set; }
        public string CustomerCity { get; set; }
        public string CustomerContact { get; set; }
        public string CustomerCountry { get; set; }
        public string CustomerName { get; set; }
        public string CustomerName2 { get; set; }
        public string CustomerNo { get; set; }
        public string CustomerOrder { get; set; }
        public string CustomerPostcode { get; set; }
        public string CustomerStreet { get; set; }
        public string CustomerTelephone { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public int? FreightCarrierId { get; set; }
        /// <summary>
        /// FreightCarrierId from freightCarrier table in WS-Database
        /// </summary>
        [JsonProperty(PropertyName = "freightCarrierId")]
        public string FreightCarrierWsId { get; set; }
        /// <summary>
        /// This nullable flag carries no JSON exclusion, so unlike the local-only Deleted flags in
        /// the capture classes, its value travels in JSON.
        /// </summary>
        public bool? IsDeleted { get; set; }

        /// <summary>
        /// Ignore keeps the lines out of this table; they stay null until set, for example through
        /// SetItems.
        /// </summary>
        [Ignore]
        public List<CsPicklistOrderItem> Items { get; set; }
        public string OrderComment { get; set; }
        public DateTime? OrderDate { get; set; }

        /// <summary>
        /// External picklist order no (REST: no)
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        public string OrderNo { get; set; }
        public bool? PartialDelivery { get; set; }
        public string PicklistOrderType { get; set; }
        public int? Priority { get; set; }
        public string ReferenceNo { get; set; }

        /// <summary>
        /// RelatedPicklistOrderId from picklistOrder table in WS-Database
        /// </summary>
        [JsonProperty(PropertyName = "relatedPicklistOrderId")]
        public string RelatedPicklistOrderWsId { get; set; }
        public DateTime? RequestedDeliveryDate { get; set; }
        public string RequestedPicklistOrderUser { get; set; }
        public string ShippingType { get; set; }

        /// <summary>
        /// A navigation object for the order's status record, not a column, so it is null unless a
        /// caller fills it.
        /// </summary>
        [Ignore]
        public CsPicklistOrderStatus StatusTableStatus { get; set; }
        public string Storage { get; set; }
        public int? TargetTimeSeconds { get; set; }
        public string Text1 { get; set; }
        public string Text2 { get; set; }

        /* OTHER FIELDS */
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        public DateTime? CreationDate { get; set; }

        /// <summary>
        /// Returns a fresh list each time, so changes to the result do not reach Items; a null
        /// Items gives null.
        /// </summary>
        public override List<SDataClassOrderItem> GetItems() => Items?.Cast<SDataClassOrderItem>().ToList();

        /// <summary>
        /// Any element that is not a CsPicklistOrderItem makes Cast throw InvalidCastException
        /// during ToList; null clears Items.
        /// </summary>
        public override void SetItems(List<SDataClassOrderItem> items) => Items = items?.Cast<CsPicklistOrderItem>().ToList();
    }
}
