namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Tour.
    /// </summary>
    public class CsTour : SDataClass
    {
        public string Name { get; set; }
    }
}
