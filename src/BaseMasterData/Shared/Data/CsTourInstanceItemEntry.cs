using System;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Entry of a shipment in a tour instance item.
    /// </summary>
    public class CsTourInstanceItemEntry : SDataClass
    {
        public string TourInstanceWsId { get; set; }
        public string TourInstanceItemWsId { get; set; }
        public string SourceTourInstanceItemWsId { get; set; }
        public string ShipmentWsId { get; set; }
        public DateTime? TourDate { get; set; }
        public DateTime? TourTime { get; set; }
        public string TourNo { get; set; }
    }
}
