namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Comment text that can be checked in a list.
    /// </summary>
    public class CsComment : SDataClass
    {
        public string Text { get; set; }
    }
}
