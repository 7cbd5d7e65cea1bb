namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Product picked in a product list question of a survey.
    /// </summary>
    public class CsSurveyItemProductListItem : SDataClassItem
    {
        public string ProductListId { get; set; }
        public string ProductListItemId { get; set; }
        public string ProductId { get; set; }
        public string ArticleNo { get; set; }
        public string Ean { get; set; }
        public string Text1 { get; set; }
        public string Text2 { get; set; }
        public bool? IsDeleted { get; set; }
    }
}
