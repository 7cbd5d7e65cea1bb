namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// GPS position.
    /// </summary>
    public class CsGpsData : SDataClass
    {
        /// <summary>
        /// Null, not 0, marks a missing coordinate, so 0,0 remains a real position.
        /// </summary>
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
    }
}
