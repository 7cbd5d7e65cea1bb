namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Line of a goods return capture.
    /// </summary>
    public class CsGoodsReturnItem : SDataClassItem
    {
        /// <summary>
        /// Each field is nullable, so a value the source never sent stays null instead of becoming
        /// 0 or false.
        /// </summary>
        public string ProductWsId { get; set; }
        public int? Client { get; set; }
        public string OrderNumber { get; set; }
        public int? Position { get; set; }
        public string SyncId { get; set; }
        public string ArticleNo { get; set; }
        public string Ean { get; set; }
        public string ArticleText1 { get; set; }
        public string ArticleText2 { get; set; }
    }
}
