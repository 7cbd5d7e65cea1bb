namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Line of a goods return order.
    /// </summary>
    public class CsGoodsReturnOrderItem : SDataClassOrderItem
    {
        public string ProductWsId { get; set; }
    }
}
