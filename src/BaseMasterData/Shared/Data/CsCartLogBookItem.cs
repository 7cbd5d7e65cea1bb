namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Line of a cart log book.
    /// </summary>
    public class CsCartLogBookItem : SDataClassItem
    {
        public string CartWsId { get; set; }
        public int? ClientId { get; set; }
    }
}
