namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Setting of an entity, stored under its key.
    /// </summary>
    public class CsEntitySettings : SDataClass
    {
        public string SettingsKey { get; set; }
        public string Value { get; set; }
    }
}
