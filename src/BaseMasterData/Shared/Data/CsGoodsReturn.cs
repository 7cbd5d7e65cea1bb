using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Goods return capture; its lines are held in Items and are not a column.
    /// </summary>
    public class CsGoodsReturn : SDataClassCapture
    {
        public int? Client { get; set; }

        [Ignore]
        public List<CsGoodsReturnItem> Items { get; set; }

        public override List<SDataClassItem> GetItems() => Items?.Cast<SDataClassItem>().ToList();

        public override void SetItems(List<SDataClassItem> items) => Items = items?.Cast<CsGoodsReturnItem>().ToList();
    }
}
