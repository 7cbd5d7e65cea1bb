using SQLite;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Stock transfer line; the linked product and locations are sent as objects and are not columns.
    /// </summary>
    public class CsStockTransferItem : SDataClassItem
    {
        public string SyncId { get; set; }
        public string StockTransferOrderItemId { get; set; }
        public string ProductWsId { get; set; }
        public string ArticleNo { get; set; }
        public string ArticleText1 { get; set; }
        public string ArticleText2 { get; set; }
        /// <summary>
        /// The WsId columns are what is stored. The objects below are not columns and may be null
        /// after loading.
        /// </summary>
        public string StorageLocationWsId { get; set; }
        public string TargetStorageLocationWsId { get; set; }
        public string SourceStorageWsId { get; set; }
        public string ContainerId { get; set; }
        public string Comment1 { get; set; }
        public string Poscomment { get; set; }
        public string Poscomment2 { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public int? CustomInt1 { get; set; }
        public bool? Temporary { get; set; }
        public bool? IsDeleted { get; set; }
        public string DeviceId { get; set; }
        public string Ean { get; set; }
        public int? ClientId { get; set; }

        /// <summary>
        /// Ignore keeps the product out of the table, but without JsonIgnore it is still
        /// serialized. ProductWsId is the stored link.
        /// </summary>
        [Ignore, DoNotWriteExport, LocalOnly]
        public CsProduct Product { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly]
        public CsStorageLocation StorageLocation { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly]
        public CsStorageLocation TargetStorageLocation { get; set; }

        /// <summary>
        /// Linked through SourceStorageWsId, which is the value kept in the table.
        /// </summary>
        [Ignore, DoNotWriteExport, LocalOnly]
        public CsStorage SourceStorage { get; set; }
    }
}
