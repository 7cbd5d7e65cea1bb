using Newtonsoft.Json;
using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Stock of a product on a storage location; its stock lines are held in Items and are not a column.
    /// </summary>
    public class CsStorage : SDataClassCapture
    {
        public string Storage { get; set; }
        public string StorageBin { get; set; }
        public string StorageBinCode { get; set; }
        public string StorageSection { get; set; }

        /// <summary>
        /// storageLocationId of the storage in WS-Database
        /// </summary>
        [JsonProperty(PropertyName = "storageLocationId")]
        public string StorageLocationWsId { get; set; }
        public string Ean { get; set; }
        public string ArticleNo { get; set; }
        public string Text1 { get; set; }

        [LocalOnly, JsonIgnore]
        public int? ProductId { get; set; }
        public string ProductWsId { get; set; }

        /// <summary>
        /// The product the REST stock carries; its WsId goes to ProductWsId when the stock is stored.
        /// </summary>
        [Ignore]
        public CsProduct Product { get; set; }

        public double? InStock { get; set; }
        public int? ClientId { get; set; }

        [Ignore]
        public List<CsStorageItem> Items { get; set; }

        public override List<SDataClassItem> GetItems() => Items?.Cast<SDataClassItem>().ToList();

        public override void SetItems(List<SDataClassItem> items) => Items = items?.Cast<CsStorageItem>().ToList();
    }
}
