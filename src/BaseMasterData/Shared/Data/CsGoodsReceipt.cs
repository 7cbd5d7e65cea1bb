using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Goods receipt capture; its lines are held in Items and are not a column.
    /// </summary>
    public class CsGoodsReceipt : SDataClassCapture
    {
        public string PurchaseOrderId { get; set; }
        public string OrderNo { get; set; }
        public string AcquisitionUserId { get; set; }
        public bool? IsDeleted { get; set; }
        public string AcquisitionUserName { get; set; }
        public int? Client { get; set; }

        [Ignore]
        public List<CsGoodsReceiptItem> Items { get; set; }

        public override List<SDataClassItem> GetItems() => Items?.Cast<SDataClassItem>().ToList();

        public override void SetItems(List<SDataClassItem> items) => Items = items?.Cast<CsGoodsReceiptItem>().ToList();
    }
}
