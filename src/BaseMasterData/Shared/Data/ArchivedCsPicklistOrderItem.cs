using SQLite;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Archived copy of a picklist order line.
    /// </summary>
    [Table(nameof(ArchivedCsPicklistOrderItem))]
    public class ArchivedCsPicklistOrderItem : CsPicklistOrderItem
    {
    }
}
