using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Delivery shiplist order; its lines are held in Items and are not a column.
    /// </summary>
    public class CsDeliveryShiplistOrder : SDataClassOrder
    {
        public string OrderNo { get; set; }
        public string TourNo { get; set; }
        public DateTime? OrderDate { get; set; }

        [Ignore]
        public List<CsDeliveryShiplistOrderItem> Items { get; set; }

        public override List<SDataClassOrderItem> GetItems() => Items?.Cast<SDataClassOrderItem>().ToList();

        public override void SetItems(List<SDataClassOrderItem> items) => Items = items?.Cast<CsDeliveryShiplistOrderItem>().ToList();
    }
}
