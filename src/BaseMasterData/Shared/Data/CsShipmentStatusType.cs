namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Shipment status type.
    /// </summary>
    public class CsShipmentStatusType : SDataClass
    {
        public string Name { get; set; }
    }
}
