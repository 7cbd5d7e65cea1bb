namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Product brand.
    /// </summary>
    public class CsProductBrand : SDataClass
    {
        public string Name { get; set; }
    }
}
