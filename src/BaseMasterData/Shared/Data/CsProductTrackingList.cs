using SQLite;
using System.Collections.Generic;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Product trackings sent together with the tracking they were merged into.
    /// </summary>
    public class CsProductTrackingList : SDataClass
    {
        [Ignore, DoNotWriteExport, LocalOnly]
        public CsProductTracking BaseProductTracking { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly]
        public List<CsProductTracking> ProductTrackings { get; set; }
    }
}
