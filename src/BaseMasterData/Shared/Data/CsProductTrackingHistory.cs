namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// History entry of a product tracking.
    /// </summary>
    public class CsProductTrackingHistory : SDataClass
    {
        public string ProductTrackingWsId { get; set; }
    }
}
