namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Item of a product set.
    /// </summary>
    public class CsProductSetItem : SDataClass
    {
        public string ProductWsId { get; set; }
    }
}
