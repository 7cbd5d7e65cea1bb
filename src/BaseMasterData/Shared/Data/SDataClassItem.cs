/*
 * Base for captured item records that carry a quantity. Each record is linked to its capture,
 * order and order item, both by a local id and by a web-service id.
 */
using SQLite;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.Data
{
    public abstract class SDataClassItem : SDataClass
    {
        #region PROPERTIES

        // KEINE PROPERTIES ÄNDERN!!! DA DIESE IN DER LOCALEN DB GENUTZT WERDEN!!!

        public double? Quantity { get; set; }

        #endregion

        #region CUSTOM PROPERTIES

        /// <summary>
        /// The local parent ids are indexed for SQLite lookups by parent, while the matching WsId
        /// strings are not indexed.
        /// </summary>
        [Indexed, DoNotWriteExport, LocalOnly, JsonIgnore]
        public int? CaptureId { get; set; }

        [DoNotWriteExport, LocalOnly, JsonIgnore]
        public string CaptureWsId { get; set; }

        [Indexed, DoNotWriteExport, LocalOnly, JsonIgnore]
        public int? OrderId { get; set; }

        [DoNotWriteExport, LocalOnly, JsonIgnore]
        public string OrderWsId { get; set; }

        [Indexed, DoNotWriteExport, LocalOnly, JsonIgnore]
        public int? OrderItemId { get; set; }

        [DoNotWriteExport, LocalOnly, JsonIgnore]
        public string OrderItemWsId { get; set; }

        #region AGGREGATES

        /// <summary>
        /// The aggregate and combined values are marked Ignore and JsonIgnore, so they exist only
        /// on the in-memory object. They are neither SQLite columns nor part of JSON, and an object
        /// loaded from the table starts with them empty.
        /// </summary>
        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public double? AggregateQuantity1 { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public double? AggregateQuantity2 { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public double? AggregateQuantity3 { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public double? AggregateQuantity4 { get; set; }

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
