/*
 * Sender record with indexed Name and Client columns for SQLite lookups. Deleted stays out of the
 * JSON, and ImportTime carries JsonIgnoreSerialize.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;

namespace BaseMasterData.Shared.Data
{
    public class CsSender : SDataClass
    {
        public string City { get; set; }
        
        [Indexed]
        public string Name { get; set; }
        
        [Indexed]
        public int? Client { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public bool Deleted { get; set; }

        [JsonIgnoreSerialize]
        public System.DateTime? ImportTime { get; set; }
    }
}
