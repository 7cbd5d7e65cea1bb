using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Options for syncing captures from the web service into the local tables. A null type means
    /// the table of the current plugin.
    /// </summary>
    public class SyncCaptureParams
    {
        public Type CaptureType { get; set; }
        public Type ItemType { get; set; }
        public Type ItemImageType { get; set; }
        public Type OrderType { get; set; }
        public Type OrderItemType { get; set; }
        public string CaptureWhere { get; set; }
        public bool ExcludeItems { get; set; }
        public bool SetCaptureProcessedAndSended { get; set; }
        public bool ListIsComplete { get; set; }
        public ProgressBarBindingAdapter Adapter { get; set; }
    }
}
