/*
 * Describes one product variant as a SQLite row and a JSON object, with grid, size, colour, price
 * and user-defined fields. The table is named after the class, and ClientId, Gtin and ProductWsId
 * are indexed for lookups.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    [Table(nameof(CsProductVariant))]
    public class CsProductVariant : SDataClass
    {
        public string ArticleNoAddOn { get; set; }

        /// <summary>
        /// Client ID
        /// </summary>
        [Indexed]
        public int? ClientId { get; set; }

        public string ColorGridNo { get; set; }

        public string ColorNo { get; set; }

        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }

        [Indexed]
        public string Gtin { get; set; }

        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        /// <summary>
        /// Nullable, so a variant whose JSON leaves the field out is neither marked deleted nor
        /// undeleted.
        /// </summary>
        public bool? IsDeleted { get; set; }

        public DateTime? OrderDate { get; set; }

        public double? Price { get; set; }

        public int? ProductId { get; set; }

        /// <summary>
        /// The JSON key productId fills this string, not the int ProductId above, which keeps its
        /// default name.
        /// </summary>
        [Indexed,
        JsonProperty("productId")]
        public string ProductWsId { get; set; }

        public string SizeGridNo { get; set; }

        public string SizeNo1 { get; set; }

        public string SizeNo2 { get; set; }

        public string Text1 { get; set; }

        public string Userdefined1 { get; set; }

        public string Userdefined2 { get; set; }

        public string VariantNo { get; set; }
    }
}
