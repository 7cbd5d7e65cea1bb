namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Work activity.
    /// </summary>
    public class CsWorkActivity : SDataClass
    {
        public string Name { get; set; }
    }
}
