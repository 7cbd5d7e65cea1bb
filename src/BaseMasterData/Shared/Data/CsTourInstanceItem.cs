using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Stop of a tour instance at a customer.
    /// </summary>
    public class CsTourInstanceItem : SDataClassOrderItem
    {
        public string TourItemStatus { get; set; }
        public string CustomStatus { get; set; }
        public string CustomerWsId { get; set; }
        public DateTime? BeginTime { get; set; }
        public DateTime? EndTime { get; set; }
        public string Custom1 { get; set; }

        /// <summary>
        /// Not a column, but serialized with the stop because it has no JsonIgnore.
        /// </summary>
        [Ignore, DoNotWriteExport, LocalOnly]
        public CsDeviceSystemInfo DeviceSystemInfo { get; set; }
    }
}
