namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Photo of a stock transfer line.
    /// </summary>
    public class CsStockTransferItemImage : SDataClassImage
    {
        public bool? IsDeleted { get; set; }
    }
}
