/*
 * Holds a purchase order proposal header as a SQLite row with acquisition, device and vendor data,
 * and keeps its CsPurchaseOrderProposalItem positions in memory only. GetItems and SetItems expose
 * those positions to shared code as SDataClassItem lists, casting in each direction. Null lists
 * pass through as null.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    [Table(nameof(CsPurchaseOrderProposal))]
    public class CsPurchaseOrderProposal : SDataClassCapture
    {
        public DateTime? AcquisitionTime { get; set; }

        public string AcquisitionUserId { get; set; }

        public string AcquisitionUserName { get; set; }

        [Indexed]
        public int? Client { get; set; }

        public string Comment { get; set; }

        public DateTime? CreationDate { get; set; }

        public string CreationUsername { get; set; }

        public string Custom1 { get; set; }

        public string Custom2 { get; set; }

        public string CustomerNo { get; set; }

        public int? CustomInt1 { get; set; }

        public int? CustomInt2 { get; set; }

        /// <summary>
        /// Deleted and OrderDate carry JsonIgnore, so Json.NET leaves them out of JSON in both
        /// directions.
        /// </summary>
        [LocalOnly, JsonIgnore]
        public bool Deleted { get; set; }

        public string DeviceId { get; set; }

        public string DeviceNo { get; set; }

        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }

        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        /// <summary>
        /// This is not a SQLite column, so the list is null on a row freshly read from the table.
        /// </summary>
        [Ignore]
        public List<CsPurchaseOrderProposalItem> Items { get; set; }

        public string OrderComment { get; set; }

        [LocalOnly, JsonIgnore]
        public DateTime? OrderDate { get; set; }

        public string OrderNo { get; set; }

        public string Storage { get; set; }

        public string VendorCity { get; set; }

        public string VendorContact { get; set; }

        public string VendorContactTelephone { get; set; }

        public string VendorCountry { get; set; }

        public string VendorMatchcode { get; set; }

        public string VendorName { get; set; }

        public string VendorName2 { get; set; }

        public string VendorNumber { get; set; }

        public string VendorPostcode { get; set; }

        public string VendorStreet { get; set; }

        public override List<SDataClassItem> GetItems()
        {
            return this.Items?.Cast<SDataClassItem>().ToList();
        }

        /// <summary>
        /// Throws InvalidCastException if any element is another SDataClassItem subtype, such as a
        /// CsSalesItem. The throw happens before Items is replaced.
        /// </summary>
        public override void SetItems(List<SDataClassItem> items)
        {
            this.Items = items?.Cast<CsPurchaseOrderProposalItem>().ToList();
        }
    }
}
