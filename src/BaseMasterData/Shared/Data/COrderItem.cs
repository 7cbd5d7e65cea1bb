namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Column names every warehouse order line has.
    /// </summary>
    public abstract class COrderItem : SDataClassOrderItem
    {
        public string StorageBin { get; set; }
        public string StorageBinCode { get; set; }
    }
}
