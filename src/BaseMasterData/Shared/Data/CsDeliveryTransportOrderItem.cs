namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Line of a delivery transport order: one shipment.
    /// </summary>
    public class CsDeliveryTransportOrderItem : SDataClassOrderItem
    {
        public string TourNo { get; set; }
        public string CustomerNo { get; set; }
        public string Addressee_Name { get; set; }
        public int? ShipmentId { get; set; }
        /// <summary>
        /// ShipmentWsId is an int, like ShipmentId, but the customer is referenced by CustomerNo
        /// text.
        /// </summary>
        public int? ShipmentWsId { get; set; }
        public string ShipmentNo { get; set; }
        public string ShipmentNo2 { get; set; }
        public string ShipmentContainerTypeText { get; set; }
        public string Text1 { get; set; }
        public string Text2 { get; set; }
        public string ProductGroupId { get; set; }
    }
}
