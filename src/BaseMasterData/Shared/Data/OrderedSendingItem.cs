using System;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// A capture of one of several tables, so that captures can be sent in the order they were taken.
    /// </summary>
    public class OrderedSendingItem
    {
        public int CaptureId { get; set; }
        public DateTime? AcquisitionTime { get; set; }
        public string SectionNo { get; set; }
        public string CorrespondingCaptureWsId { get; set; }
        public string Type { get; set; }
    }
}
