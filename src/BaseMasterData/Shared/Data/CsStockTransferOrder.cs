using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Stock transfer order; its lines are held in Items and are not a column.
    /// </summary>
    public class CsStockTransferOrder : SDataClassOrder
    {
        public string OrderNo { get; set; }
        public int? StockTransferType { get; set; }
        public bool? IsDeleted { get; set; }

        [Ignore]
        public List<CsStockTransferOrderItem> Items { get; set; }

        public override List<SDataClassOrderItem> GetItems() => Items?.Cast<SDataClassOrderItem>().ToList();

        public override void SetItems(List<SDataClassOrderItem> items) => Items = items?.Cast<CsStockTransferOrderItem>().ToList();
    }
}
