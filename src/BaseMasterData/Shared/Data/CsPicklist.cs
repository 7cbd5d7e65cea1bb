/*
 * Models a captured picklist header as a local SQLite row that is also exchanged as JSON with the
 * web service. The header holds customer, freight carrier, shipment, storage location, order and
 * acquisition data. Its lines live in Items, which is not stored as a column of this table. The
 * GetItems and SetItems overrides let the SDataClassCapture base read and replace those lines as
 * generic SDataClassItem lists. Local integer keys such as CustomerId sit beside string keys such
 * as CustomerWsId: the integer ones are kept out of JSON, while the string ones are written under
 * the web service's key names.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    public class CsPicklist : SDataClassCapture
    {
        /// <summary>
        /// sqlite-net creates an index on this column, which speeds up queries that filter
        /// picklists by client.
        /// </summary>
        [Indexed]
        public int? Client { get; set; }

        /// <summary>
        /// Ignore keeps the list out of the table, so lines must be loaded and saved separately and
        /// attached here; until then Items is null.
        /// </summary>
        [Ignore]
        public List<CsPicklistItem> Items { get; set; }

        /// <summary>
        /// JsonIgnore keeps this out of JSON in both directions; in JSON the customer link travels
        /// as CustomerWsId under the key customerId.
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public int? CustomerId { get; set; }

        /// <summary>
        /// CustomerId from customer table in WS-Database
        /// </summary>        
        [JsonProperty(PropertyName = "customerId")]
        public string CustomerWsId { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public int? FreightCarrierId { get; set; }

        /// <summary>
        /// FreightCarrierId from freightCarrier table in WS-Database
        /// </summary>
        [JsonProperty(PropertyName = "freightCarrierId")]
        public string FreightCarrierWsId { get; set; }

        /// <summary>
        /// This is a navigation object, not a column; the stored links are ShipmentId and
        /// ShipmentWsId, and the caller must fill it.
        /// </summary>
        [Ignore]
        public CsShipment Shipment { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public int? ShipmentId { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string ShipmentWsId { get; set; }

        [Ignore]
        public CsStorageLocation StorageLocation { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string StorageLocationId { get; set; }

        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public bool Deleted { get; set; }

        /// <summary>
        /// Builds a new list on each call, so adding to or removing from the result does not change
        /// Items. A null Items yields null, not an empty list.
        /// </summary>
        public override List<SDataClassItem> GetItems() => Items?.Cast<SDataClassItem>().ToList();

        /// <summary>
        /// Each element must really be a CsPicklistItem; any other SDataClassItem subtype makes
        /// Cast throw InvalidCastException while ToList enumerates. Passing null sets Items to
        /// null.
        /// </summary>
        public override void SetItems(List<SDataClassItem> items) => Items = items?.Cast<CsPicklistItem>().ToList();

        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string CustomerNo { get; set; }
        public string CustomerAdvisor { get; set; }
        public string CustomerCity { get; set; }
        public string CustomerContact { get; set; }
        public string CustomerCountry { get; set; }
        public string CustomerName { get; set; }
        public string CustomerName2 { get; set; }
        public string CustomerOrder { get; set; }
        public string CustomerPostcode { get; set; }
        public string CustomerStreet { get; set; }
        public string CustomerTelephone { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }
        public int? CustomInt3 { get; set; }
        public int? CustomInt4 { get; set; }

        public string Comment { get; set; }
        public bool? ConcurrentFinished { get; set; }
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }

        public string DeviceNo { get; set; }

        public string PrintId { get; set; }

        public string PicklistOrderId { get; set; }
        public string PicklistOrderNo { get; set; }
        public DateTime? OrderDate { get; set; }
        public string PicklistType { get; set; }

        public string Status { get; set; }

        public bool? Temporary { get; set; }

        public string Text1 { get; set; }
        public string Text2 { get; set; }

        /// <summary>
        /// sqlite-net stores a byte array as a blob column, and Newtonsoft writes it to JSON as a
        /// Base64 string.
        /// </summary>
        public byte[] CustomerSign { get; set; }

        public string CustomerSignText { get; set; }
    }
}
