using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Options for syncing orders from the web service into the local tables, with the capture
    /// tables their local items are kept in.
    /// </summary>
    public class SyncOrderParams
    {
        public Type OrderType { get; set; }
        public Type OrderItemType { get; set; }
        public Type CaptureType { get; set; }
        public Type ItemType { get; set; }
        public Type ItemImageType { get; set; }
        public string OrderWhere { get; set; }
        public bool ExcludeItems { get; set; }
        public bool PreserveLocalItems { get; set; }
        public int? PreserveForDays { get; set; }
        public bool ListIsComplete { get; set; }
        public bool DeleteLocalSplittedOrderItems { get; set; }
        public ProgressBarBindingAdapter Adapter { get; set; }
    }
}
