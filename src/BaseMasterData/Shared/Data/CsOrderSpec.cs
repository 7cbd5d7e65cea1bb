using SQLite;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Status, lock and requested user of an order, kept apart from the order row. ReferenceTable
    /// names the order table (lower case), ReferenceTableFk the order's WsId.
    /// </summary>
    public class CsOrderSpec : SDataClass
    {
        public string Comment1 { get; set; }
        public bool? IsLocked { get; set; }
        public string LockingUserId { get; set; }
        public string OldOrderStatus { get; set; }
        public string OrderStatus { get; set; }

        [Indexed]
        public string ReferenceTable { get; set; }

        [Indexed]
        public string ReferenceTableFk { get; set; }
        public string RequestedUserId { get; set; }
    }
}
