/*
 * Holds a purchase order proposal order header as a SQLite row with vendor address and custom
 * fields, and keeps its CsPurchaseOrderProposalOrderItem positions in memory through Items.
 * GetItems and SetItems convert those positions to and from SDataClassOrderItem lists for shared
 * order code, and return or store null when given null.
 */
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Webservice.REST;

namespace BaseMasterData.Shared.Data
{
    [Table(nameof(CsPurchaseOrderProposalOrder))]
    public class CsPurchaseOrderProposalOrder : SDataClassOrder
    {
        public DateTime? AcquisitionTime { get; set; }

        public string AcquisitionUserId { get; set; }

        public string AcquisitionUserName { get; set; }

        [Indexed]
        public int? Client { get; set; }

        public string Comment { get; set; }

        public DateTime? CreationDate { get; set; }

        public string Custom1 { get; set; }

        public string Custom2 { get; set; }

        public string CustomerNo { get; set; }

        public int? CustomInt1 { get; set; }

        public int? CustomInt2 { get; set; }

        /// <summary>
        /// This is a plain bool, so JSON that omits the field leaves it false rather than null.
        /// </summary>
        public bool IsDeleted { get; set; }

        [Ignore]
        public List<CsPurchaseOrderProposalOrderItem> Items { get; set; }

        /// <summary>
        /// OrderDate is stored in SQLite but is never read from or written to JSON.
        /// </summary>
        [LocalOnly, JsonIgnore]
        public DateTime? OrderDate { get; set; }

        public string OrderComment { get; set; }

        public string OrderNo { get; set; }

        public string Storage { get; set; }

        public string VendorNumber { get; set; }

        public string VendorName { get; set; }

        public string VendorName2 { get; set; }

        public string VendorPostcode { get; set; }

        public string VendorStreet { get; set; }

        public string VendorCity { get; set; }

        public string VendorContact { get; set; }

        public string VendorContactTelephone { get; set; }

        public string VendorCountry { get; set; }

        public string VendorMatchcode { get; set; }

        public override List<SDataClassOrderItem> GetItems()
        {
            return this.Items?.Cast<SDataClassOrderItem>().ToList();
        }

        /// <summary>
        /// A null list clears Items. An element that does not match throws InvalidCastException,
        /// and Items keeps its old value.
        /// </summary>
        public override void SetItems(List<SDataClassOrderItem> items)
        {
            this.Items = items?.Cast<CsPurchaseOrderProposalOrderItem>().ToList();
        }
    }
}
