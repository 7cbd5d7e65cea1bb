using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Delivery shiplist capture; its lines are held in Items and are not a column.
    /// </summary>
    public class CsDeliveryShiplist : SDataClassCapture
    {
        public string DeliveryShiplistOrderId { get; set; }
        public int? ClientId { get; set; }
        public string CustomerWsId { get; set; }

        [Ignore]
        public List<CsDeliveryShiplistItem> Items { get; set; }

        public override List<SDataClassItem> GetItems() => Items?.Cast<SDataClassItem>().ToList();

        public override void SetItems(List<SDataClassItem> items) => Items = items?.Cast<CsDeliveryShiplistItem>().ToList();
    }
}
