namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Line of a transfer order.
    /// </summary>
    public class CsTransferOrderItem : SDataClassOrderItem
    {
        public string ProductWsId { get; set; }
        /// <summary>
        /// A double here, whereas picking order lines keep their quantities as decimal.
        /// </summary>
        public double? Quantity { get; set; }
        public string QuantityUnit { get; set; }
        public string SourceStorageLocationWsId { get; set; }
        public string TargetStorageLocationWsId { get; set; }
        public int? ClientId { get; set; }
        public string Custom1 { get; set; }
    }
}
