namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Status of a picklist order.
    /// </summary>
    public class CsPicklistOrderStatus : SDataClass
    {
        public string Status { get; set; }
    }
}
