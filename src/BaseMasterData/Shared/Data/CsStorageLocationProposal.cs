namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Proposed storage location for a product.
    /// </summary>
    public class CsStorageLocationProposal : SDataClass
    {
        public string ProductWsId { get; set; }
        public string StorageLocationWsId { get; set; }
        public double? InStock { get; set; }
        public bool Exhausted { get; set; }
        public int Priority { get; set; }
    }
}
