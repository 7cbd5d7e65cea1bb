/*
 * Postal address with contact name, fax and telephone. It has no indexes, length limits or renamed
 * JSON fields, so every property is an unconstrained string.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;

namespace BaseMasterData.Shared.Data
{
    public class CsAddress : SDataClass
    {
        public string Contact { get; set; }
        public string ContactFax { get; set; }
        public string ContactTelephone { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Postcode { get; set; }
        public string Street { get; set; }
    }
}
