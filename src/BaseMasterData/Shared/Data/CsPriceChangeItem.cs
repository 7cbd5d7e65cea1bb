/*
 * Models one line of a price change, stored as an SQLite row and a JSON object. Each line records
 * an article's old and new price together with its identifiers, storage location and acquisition
 * data.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    public class CsPriceChangeItem : SDataClassItem
    {
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        public string ArticleNo { get; set; }
        public string ArticleText1 { get; set; }
        public string ArticleText2 { get; set; }
        public string Batch { get; set; }
        /// <summary>
        /// Named ClientId here rather than Client as in the picklist classes; sqlite-net indexes it
        /// for lookups by client.
        /// </summary>
        [Indexed]
        public int? ClientId { get; set; }
        public string Comment { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }
        public string DeviceId { get; set; }
        /// <summary>
        /// DeviceName and DeviceNo are excluded from JSON, while DeviceId above is sent and
        /// received.
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public string DeviceName { get; set; }
        [LocalOnly]
        [JsonIgnore]
        public string DeviceNo { get; set; }
        public string Ean { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }
        public bool IsDeleted { get; set; }
        public int? Position { get; set; }
        public int? Pricechangeid { get; set; }
        /// <summary>
        /// Uses decimal rather than double, so a price such as 0.10 is held exactly. Both the old
        /// and the new price are nullable, so a line may lack either.
        /// </summary>
        public decimal? PriceNew { get; set; }
        public decimal? PriceOld { get; set; }
        /// <summary>
        /// Not a column; the caller attaches it, using the local-only ProductWsId as the link.
        /// </summary>
        [Ignore]
        public CsProduct Product { get; set; }
        [LocalOnly]
        [JsonIgnore]
        public string ProductWsId { get; set; }
        /// <summary>
        /// The unit of the article.
        /// </summary>
        public string QuantityUnit { get; set; }
        public string SerialNo { get; set; }
        public string Storage { get; set; }
        public string StorageBin { get; set; }
        public string StorageBinCode { get; set; }
        public string StorageSection { get; set; }

        /// <summary>
        /// Excluded from JSON, like the device name fields, so it is not exchanged with the
        /// service.
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public string UserName { get; set; }
    }
}
