/*
 * Image data for a shipment, keyed by ShipmentNo. Deleted and ImageComment are local-only and
 * excluded from JSON.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;

namespace BaseMasterData.Shared.Data
{
    public class CsShipmentImage : SDataClassImage
    {
        public string Comment1 { get; set; }

        public string Comment2 { get; set; }

        public string CorrelationGroup { get; set; }
        
        [LocalOnly]
        [JsonIgnore]
        public bool Deleted { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string ImageComment { get; set; }

        public bool? IsDamaged { get; set; }

        public string ShipmentNo { get; set; }
    }
}
