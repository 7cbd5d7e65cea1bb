/*
 * Models a printer entry with a name, two location texts and a default flag, stored in SQLite and
 * exchanged as JSON.
 */
using SQLite;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.Data
{
    public class CsPrinter : SDataClass
    {

        [Indexed]
        public int? ClientId { get; set; }

        public bool? DefaultPrinter { get; set; }

        /// <summary>
        /// JsonIgnore keeps this deletion flag out of both sent and received JSON.
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public bool Deleted { get; set; }

        public string Location1 { get; set; }
        public string Location2 { get; set; }
        public string Name { get; set; }
    }
}
