namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Store (branch) of a client.
    /// </summary>
    public class CsStore : SDataClass
    {
        public string Name { get; set; }
        public string Name2 { get; set; }
        public string StoreNo { get; set; }
        public bool? IsDeleted { get; set; }
        public int? ClientId { get; set; }
    }
}
