/*
 * Holds customer master data as stored columns plus four lists of related records that stay out of
 * the table. The lists carry sqlite-net's Ignore attribute, so they are not mapped to columns and
 * stay null until something sets them.
 */
using SQLite;
using System.Collections.Generic;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Customer master data.
    /// </summary>
    public partial class CsCustomer : SDataClass
    {
        public string CustomerNo { get; set; }
        public string Name1 { get; set; }

        public string Name2 { get; set; }
        public string Street { get; set; }
        public string Postcode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Contact { get; set; }
        public string ContactTelephone { get; set; }
        public string Email { get; set; }
        public string Comment { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public int? Client { get; set; }
        public string CustomerTypeWsId { get; set; }
        public bool? IsDeleted { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        public string DefaultParcelTypeId { get; set; }

        /// <summary>
        /// Ignore keeps this list out of the sqlite-net table, and neither constructor fills it, so
        /// it is null after construction.
        /// </summary>
        [Ignore, DoNotWriteExport, LocalOnly]
        public List<CsCustomerSign> CustomerSigns { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly]
        public List<CsCustomerStorageLocation> CustomerStorageLocations { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly]
        public List<CsCustomerBusinessHours> CustomerBusinessHours { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly]
        public List<CsCustomerContact> CustomerContacts { get; set; }

        public CsCustomer()
        { }

        /// <summary>
        /// Sets only WsId, CustomerNo and Name1, with the name argument going to Name1; Id, Name2
        /// and every other column stay at their defaults.
        /// </summary>
        public CsCustomer(string wsId, string customerNo, string name)
        {
            WsId = wsId;
            CustomerNo = customerNo;
            Name1 = name;
        }
    }
}
