namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Setting of the web service, stored under its key.
    /// </summary>
    public class CsSetting : SDataClass
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
