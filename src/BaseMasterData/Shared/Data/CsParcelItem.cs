/*
 * Describes one article line packed in a parcel: article and batch data, serial number, quantity
 * and weight. The parcel link ParcelId, the deletion flag and ProductWsId are all left out of
 * JSON. Product is not a SQLite column and has to be attached in memory.
 */
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    public class CsParcelItem : SDataClass
    {
        public DateTime? AcquisitionTime { get; set; }
        public string ArticleNo { get; set; }
        public string ArticleText { get; set; }
        public string ArticleText2 { get; set; }
        public string BatchNo { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public bool Deleted { get; set; }

        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }

        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public int? ParcelId { get; set; }

        [SQLite.Ignore]
        public CsProduct Product { get; set; }

        [JsonIgnore]
        public string ProductWsId { get; set; }

        /// <summary>
        /// Nullable, so an item with no quantity given stays null rather than 0.
        /// </summary>
        public double? Quantity { get; set; }
        public string QuantityUnit { get; set; }
        public string SerialNo { get; set; }
        public double? Weight { get; set; }
    }
}
