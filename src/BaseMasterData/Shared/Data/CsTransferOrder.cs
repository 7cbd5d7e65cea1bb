using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Transfer order; its lines are held in Items and are not a column.
    /// </summary>
    public class CsTransferOrder : SDataClassOrder
    {
        public string ReferenceTable { get; set; }
        public string ReferenceTableFk { get; set; }
        public string CustomerWsId { get; set; }
        public string AcquisitionUserId { get; set; }
        public int? ClientId { get; set; }

        [Ignore]
        public List<CsTransferOrderItem> Items { get; set; }

        public override List<SDataClassOrderItem> GetItems() => Items?.Cast<SDataClassOrderItem>().ToList();

        public override void SetItems(List<SDataClassOrderItem> items) => Items = items?.Cast<CsTransferOrderItem>().ToList();
    }
}
