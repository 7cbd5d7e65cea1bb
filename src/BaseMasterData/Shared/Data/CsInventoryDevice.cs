namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Device registered for an inventory.
    /// </summary>
    public class CsInventoryDevice : SDataClass
    {
        public string DeviceId { get; set; }
    }
}
