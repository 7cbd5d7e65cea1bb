using SQLite;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Archived copy of a purchase order line.
    /// </summary>
    [Table(nameof(ArchivedCsPurchaseOrderItem))]
    public class ArchivedCsPurchaseOrderItem : CsPurchaseOrderItem
    {
    }
}
