using System;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Line of a delivery shiplist order: one shipment.
    /// </summary>
    public class CsDeliveryShiplistOrderItem : SDataClassOrderItem
    {
        public string TourNo { get; set; }
        public DateTime? OrderDate { get; set; }
        public string CustomerWsId { get; set; }
        public int? ShipmentId { get; set; }
        /// <summary>
        /// ShipmentWsId is an int, while CustomerWsId is a string. The two are not interchangeable.
        /// </summary>
        public int? ShipmentWsId { get; set; }
        public string ShipmentNo { get; set; }
        public string ShipmentNo2 { get; set; }
        /// <summary>
        /// Nullable: an item without a status keeps null rather than 0.
        /// </summary>
        public int? ShipmentStatus { get; set; }
        public string ArticleNo { get; set; }
        public string SerialNo { get; set; }
        public string Text1 { get; set; }
        public string Text2 { get; set; }
        public string ProductGroupId { get; set; }
    }
}
