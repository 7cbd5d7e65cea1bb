namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Shipment captured on a delivery shiplist.
    /// </summary>
    public class CsDeliveryShiplistItem : SDataClassItem
    {
        public int? ShipmentId { get; set; }
        /// <summary>
        /// ShipmentWsId is an int here, unlike the string WsId references of the customer classes.
        /// </summary>
        public int? ShipmentWsId { get; set; }
        public string ShipmentNo { get; set; }
        /// <summary>
        /// Nullable, so an unset value stays distinct from false.
        /// </summary>
        public bool? Loaded { get; set; }
        public string ShipmentNo2 { get; set; }
        public int? ClientId { get; set; }
        public int? PositionNo { get; set; }
    }
}
