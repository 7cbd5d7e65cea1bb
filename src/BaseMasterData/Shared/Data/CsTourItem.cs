namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Item of a tour.
    /// </summary>
    public class CsTourItem : SDataClass
    {
        public string TourWsId { get; set; }
    }
}
