using SQLite;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Storage location (storage bin) of the warehouse.
    /// </summary>
    public class CsStorageLocation : SDataClass
    {
        public string Storage { get; set; }
        public string StorageBin { get; set; }
        public string StorageBinCode { get; set; }
        public string StorageSection { get; set; }
        /// <summary>
        /// This id is the stored link. The StorageLocationType object below is not a column.
        /// </summary>
        public string StorageLocationTypeWsId { get; set; }
        public string Text1 { get; set; }
        public string Setting1 { get; set; }
        public string Setting2 { get; set; }
        public int? ClientId { get; set; }
        public bool? IsDeleted { get; set; }

        /// <summary>
        /// Not a column, but still serialized because it has no JsonIgnore.
        /// </summary>
        [Ignore, DoNotWriteExport, LocalOnly]
        public CsStorageLocationType StorageLocationType { get; set; }
    }
}
