/*
 * Adds a Deleted flag that is excluded from JSON, plus a free image comment, to an image row.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;

namespace BaseMasterData.Shared.Data
{
    [Table(nameof(CsSalesImage))]
    public class CsSalesImage : SDataClassImage
    {
        [LocalOnly, JsonIgnore]
        public bool Deleted { get; set; }

        public string ImageComment {  get; set; }
    }
}
