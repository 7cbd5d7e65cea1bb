/*
 * Describes one sales position as a SQLite row, with article, colour, size, batch, serial, weight,
 * price and vendor fields. Product is held in memory only, and several local fields are kept out
 * of JSON.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    [Table(nameof(CsSalesItem))]
    public class CsSalesItem : SDataClassItem
    {
        public DateTime? AcquisitionTime { get; set; }

        public string AcquisitionUserId { get; set; }

        public string ArticleNo { get; set; }

        public string ArticleText { get; set; }

        public string ArticleText2 { get; set; }

        public string Batch { get; set; }

        public DateTime? BestBeforeDate { get; set; }

        /// <summary>
        /// Only ClientId is indexed in this table, so lookups by article number or EAN have no
        /// index here.
        /// </summary>
        [Indexed]
        public int? ClientId { get; set; }

        public string ColorNo { get; set; }

        public string ColorText { get; set; }

        public string Custom1 { get; set; }

        public string Custom2 { get; set; }

        public int? CustomInt1 { get; set; }

        public int? CustomInt2 { get; set; }

        public string CustomerArticleNo {  get; set; }

        public string DeviceNo { get; set; }

        public double? DiscountPercentage { get; set; }

        public string Ean { get; set; }

        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }

        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        /// <summary>
        /// This is a plain bool that defaults to false, while Temporary below is nullable.
        /// </summary>
        public bool IsDeleted { get; set; }

        public string PosComment { get; set; }

        /// <summary>
        /// Position, ProductId, Storage and Text1 carry JsonIgnore and stay out of JSON, whereas
        /// SalesPosition is sent.
        /// </summary>
        [LocalOnly, JsonIgnore]
        public int? Position { get; set; }

        public double? Price { get; set; }

        /// <summary>
        /// [Ignore] keeps the product out of the SQLite table but sets no JSON rule.
        /// </summary>
        [Ignore]
        public CsProduct Product { get; set; }

        [LocalOnly, JsonIgnore]
        public string ProductId { get; set; }

        public string QuantityUnit { get; set; }

        [DoNotWriteExport]
        public int? SalesId { get; set; }

        public int? SalesPosition { get; set; }

        public string SerialNo { get; set; }

        public string SizeNo { get; set; }

        public string SizeText { get; set; }

        [LocalOnly, JsonIgnore]
        public string Storage { get; set; }

        public string SyncId { get; set; }

        public bool? Temporary { get; set; }

        [LocalOnly, JsonIgnore]
        public string Text1 { get; set; }

        public string VendorArticleNo { get; set; }

        public string VendorNo { get; set; }

        public string VendorText { get; set; }

        /// <summary>
        /// Weight and WeightUnit are separate values, and nothing here converts between units.
        /// </summary>
        public double? Weight {  get; set; }

        public string WeightUnit {  get; set; }
    }
}
