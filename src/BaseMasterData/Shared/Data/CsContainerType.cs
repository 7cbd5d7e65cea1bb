namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Container type.
    /// </summary>
    public class CsContainerType : SDataClass
    {
        public string Name { get; set; }
    }
}
