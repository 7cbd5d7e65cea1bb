/*
 * Container type record with indexed Client, four numeric custom slots and a non-nullable
 * IsDefault flag. Deleted is excluded from JSON.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;

namespace BaseMasterData.Shared.Data
{
    public class CsShipmentContainerType : SDataClass
    {
        [Indexed]
        public int? Client { get; set; }

        public double? CustomDouble1 { get; set; }

        public double? CustomDouble2 { get; set; }

        public double? CustomDouble3 { get; set; }

        public double? CustomDouble4 { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public bool Deleted { get; set; }

        public bool IsDefault { get; set; }

        public string Text { get; set; }
    }
}
