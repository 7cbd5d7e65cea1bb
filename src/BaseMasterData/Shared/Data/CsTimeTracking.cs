namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Time tracking entry.
    /// </summary>
    public class CsTimeTracking : SDataClass
    {
        public int? ClientId { get; set; }
    }
}
