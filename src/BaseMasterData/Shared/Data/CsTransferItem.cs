namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Line of a transfer capture.
    /// </summary>
    public class CsTransferItem : SDataClassItem
    {
        public string TransferOrderWsId { get; set; }
        public int? ClientId { get; set; }
        public string TransferOrderItemWsId { get; set; }
    }
}
