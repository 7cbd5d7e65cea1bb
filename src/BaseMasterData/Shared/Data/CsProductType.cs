namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Product type (master data).
    /// </summary>
    public class CsProductType : SDataClass
    {
        public string Name { get; set; }
        public bool? IsDeleted { get; set; }
    }
}
