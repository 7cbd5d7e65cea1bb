namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Question of a survey order.
    /// </summary>
    public class CsSurveyOrderItem : SDataClassOrderItem
    {
        /// <summary>
        /// A string, of the same type as CsSurvey.SurveyOrderId.
        /// </summary>
        public string SurveyOrderId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string ControlType { get; set; }
        public string Answers { get; set; }
        public bool? IsImageRequired { get; set; }
        public int? Priority { get; set; }
        public bool? IsDeleted { get; set; }
        public int? ClientId { get; set; }
    }
}
