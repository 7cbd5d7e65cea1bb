/*
 * Base for order item records that carry export and import timestamps. Each record is linked to
 * its order by a local id and a web-service id, and to a capture by a local id only.
 */
using SQLite;
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using System;

namespace BaseMasterData.Shared.Data
{
    public abstract class SDataClassOrderItem : SDataClass
    {
        #region EXPORTE / IMPORTE

        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }

        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        #endregion

        #region CUSTOM PROPERTIES

        [DoNotWriteExport, LocalOnly, JsonIgnore]
        public string OrderWsId { get; set; }

        /// <summary>
        /// Unlike the other links, OrderId is not nullable, so an order item that was never
        /// assigned an order holds 0 rather than null.
        /// </summary>
        [Indexed, DoNotWriteExport, LocalOnly, JsonIgnore]
        public int OrderId { get; set; }

        [Indexed, DoNotWriteExport, LocalOnly, JsonIgnore]
        public int? CaptureId { get; set; }

        #region AGGREGATES

        /// <summary>
        /// These values are marked Ignore and JsonIgnore, so they exist only on the in-memory
        /// object and are neither stored in SQLite nor part of JSON.
        /// </summary>
        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public double? AggregateQuantity1 { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public double? AggregateQuantity2 { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public double? AggregateQuantity3 { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public string Combined1 { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public string Combined2 { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public bool HasPictures { get; set; }

        #endregion

        #endregion
    }
}
