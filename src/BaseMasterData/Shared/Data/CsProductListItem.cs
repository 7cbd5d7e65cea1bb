using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Local table for product list entries; the table name follows the class name, so renaming the
    /// class points SQLite at a different table.
    /// </summary>
    [Table(nameof(CsProductListItem))]
    public class CsProductListItem : SDataClass
    {
        /// <summary>
        /// Aquisition time
        /// </summary>
        public DateTime? AcquisitionTime { get; set; }

        /// <summary>
        /// User Id
        /// </summary>
        public string AcquisitionUserId { get; set; }

        /// <summary>
        /// User name
        /// </summary>
        public string AcquisitionUserName { get; set; }

        /// <summary>
        /// Artikelnummer
        /// </summary>
        [Indexed]
        public string ArticleNo { get; set; }

        [Indexed]
        public int? ClientId { get; set; }

        /// <summary>
        /// Kept on the device only and left out of JSON, so a deletion is never sent to the server
        /// through this flag.
        /// </summary>
        [LocalOnly, JsonIgnore]
        public bool Deleted { get; set; }

        /// <summary>
        /// Ignored when serialising, so the value is not written to outgoing JSON.
        /// </summary>
        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }

        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        /// <summary>
        /// Id der Produkt Aufnahme-/Inventurrohdatensätze, die auf den Artikel des Lagereingangsrohdatensatzes passen
        /// </summary>
        [Indexed]
        public string ProductId { get; set; }

        /// <summary>
        /// Id der Produkt Aufnahme-/Inventurrohdatensätze
        /// </summary>
        [Indexed]
        public string ProductListId { get; set; }

        /// <summary>
        /// Freier Text
        /// </summary>
        public string Text1 { get; set; }

        /// <summary>
        /// Freier Text
        /// </summary>
        public string Text2 { get; set; }
    }
}
