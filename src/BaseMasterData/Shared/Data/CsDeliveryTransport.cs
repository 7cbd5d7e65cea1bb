using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Delivery transport capture; its lines are held in Items and are not a column.
    /// </summary>
    public class CsDeliveryTransport : SDataClassCapture
    {
        public string CustomerWsId { get; set; }
        public int? ClientId { get; set; }

        [Ignore]
        public List<CsDeliveryTransportItem> Items { get; set; }

        public override List<SDataClassItem> GetItems() => Items?.Cast<SDataClassItem>().ToList();

        public override void SetItems(List<SDataClassItem> items) => Items = items?.Cast<CsDeliveryTransportItem>().ToList();
    }
}
