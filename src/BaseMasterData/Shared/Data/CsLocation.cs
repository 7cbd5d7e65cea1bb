namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Location.
    /// </summary>
    public class CsLocation : SDataClass
    {
        public string Name { get; set; }
    }
}
