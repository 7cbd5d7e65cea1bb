namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Answer to a survey question.
    /// </summary>
    public class CsSurveyItem : SDataClassItem
    {
        public string SurveyOrderId { get; set; }
        public string SurveyOrderItemId { get; set; }
        public string AnswerText { get; set; }
        public bool? IsDeleted { get; set; }
    }
}
