/*
 * Adds a name and a deletion flag kept out of JSON to the image base class SDataClassImage.
 */
using SQLite;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.Data
{
    public class CsProductImage : SDataClassImage
    {
        [LocalOnly]
        [JsonIgnore]
        public bool Deleted { get; set; }

        public string Name { get; set; }
    }
}
