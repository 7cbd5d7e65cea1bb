using SQLite;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Target store of a product tracking.
    /// </summary>
    public class CsProductTrackingTarget : SDataClass
    {
        [Ignore, DoNotWriteExport, LocalOnly]
        public CsStore TargetStore { get; set; }
    }
}
