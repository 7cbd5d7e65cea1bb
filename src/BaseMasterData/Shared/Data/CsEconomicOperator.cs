/*
 * Economic operator record with names, postal and contact data, several reference, tax and VAT
 * numbers, and free custom text and integer slots. It has no indexes and no JSON renaming, so
 * queries by EconomicOperatorNo or ClientId scan the whole table.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;
using ZXing;

namespace BaseMasterData.Shared.Data
{
    public class CsEconomicOperator : SDataClass
    {
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        public string City { get; set; }
        public int? ClientId { get; set; }
        public string Comment { get; set; }
        public string Comment2 { get; set; }
        public string Contact { get; set; }
        public string ContactFax { get; set; }
        public string ContactTelephone { get; set; }
        public string Country { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }
        public int? CustomInt3 { get; set; }
        public string EconomicOperatorNo { get; set; }
        public string EconomicOperatorNo2 { get; set; }
        public string Email { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }
        /// <summary>
        /// IsActive and IsDeleted are nullable, so a record can have neither flag set. Checks
        /// against them must treat null as distinct from false.
        /// </summary>
        public bool? IsActive { get; set; }
        public bool? IsDeleted { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Region { get; set; }
        public string Postcode { get; set; }
        public string ReferenceNo { get; set; }
        public string ReferenceNo2 { get; set; }
        public string SeedNo { get; set; }
        public string Street { get; set; }
        public string TaxNo { get; set; }
        public string VatNo { get; set; }
    }
}
