namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Booking transaction.
    /// </summary>
    public class CsBookingTransaction : SDataClass
    {
        public int? ClientId { get; set; }
    }
}
