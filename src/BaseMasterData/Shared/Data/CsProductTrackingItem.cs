namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Line of a product tracking.
    /// </summary>
    public class CsProductTrackingItem : SDataClassItem
    {
        public string ProductWsId { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
    }
}
