namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Client (Mandant).
    /// </summary>
    public class CsClient : SDataClass
    {
        public string Name { get; set; }
    }
}
