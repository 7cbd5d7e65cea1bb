using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Goods return order; its lines are held in Items and are not a column.
    /// </summary>
    public class CsGoodsReturnOrder : SDataClassOrder
    {
        [Ignore]
        public List<CsGoodsReturnOrderItem> Items { get; set; }

        public override List<SDataClassOrderItem> GetItems() => Items?.Cast<SDataClassOrderItem>().ToList();

        public override void SetItems(List<SDataClassOrderItem> items) => Items = items?.Cast<CsGoodsReturnOrderItem>().ToList();
    }
}
