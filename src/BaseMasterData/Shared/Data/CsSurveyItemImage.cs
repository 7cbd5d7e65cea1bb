namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Photo of a survey answer.
    /// </summary>
    public class CsSurveyItemImage : SDataClassImage
    {
        public bool IsDeleted { get; set; }
    }
}
