using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Delivery transport order; its lines are held in Items and are not a column.
    /// </summary>
    public class CsDeliveryTransportOrder : SDataClassOrder
    {
        public string OrderNo { get; set; }
        public string TourNo { get; set; }
        public DateTime? OrderDate { get; set; }

        [Ignore]
        public List<CsDeliveryTransportOrderItem> Items { get; set; }

        public override List<SDataClassOrderItem> GetItems() => Items?.Cast<SDataClassOrderItem>().ToList();

        public override void SetItems(List<SDataClassOrderItem> items) => Items = items?.Cast<CsDeliveryTransportOrderItem>().ToList();
    }
}
