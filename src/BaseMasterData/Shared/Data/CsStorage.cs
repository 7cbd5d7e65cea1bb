using Newtonsoft.Json;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Stock of a product on a storage location.
    /// </summary>
    public class CsStorage : SDataClass
    {
        public string Storage { get; set; }
        public string StorageBin { get; set; }
        public string StorageBinCode { get; set; }
        public string StorageSection { get; set; }
        public string StorageLocationWsId { get; set; }
        public string Ean { get; set; }
        public string ArticleNo { get; set; }
        public string Text1 { get; set; }

        /// <summary>
        /// Local id only, kept out of the JSON. ProductWsId is the link that is sent.
        /// </summary>
        [LocalOnly, JsonIgnore]
        public int? ProductId { get; set; }
        public string ProductWsId { get; set; }
        /// <summary>
        /// Nullable, so an unknown stock stays null and is not read as 0.
        /// </summary>
        public double? InStock { get; set; }
        public int? ClientId { get; set; }
    }
}
