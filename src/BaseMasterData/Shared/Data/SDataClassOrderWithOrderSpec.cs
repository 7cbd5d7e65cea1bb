using BaseMasterData.Shared.Util;
using Newtonsoft.Json;
using SQLite;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Base for an order whose status, lock and requested user are kept in a CsOrderSpec. The spec
    /// is read from the database on first access (ReferenceTable = order table, ReferenceTableFk =
    /// WsId); changes to it must be written with DataAccess.Update(order.OrderSpec).
    /// </summary>
    public abstract class SDataClassOrderWithOrderSpec : SDataClassOrder
    {
        public string Status { get; set; }

        private CsOrderSpec orderSpec;

        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public CsOrderSpec OrderSpec
        {
            get
            {
                if (orderSpec == null && WsId != null)
                {
                    orderSpec = DataAccess.GetConnectionByTableType(typeof(CsOrderSpec)).FindWithQuery<CsOrderSpec>(
                        "SELECT * FROM CsOrderSpec WHERE ReferenceTable = ? AND ReferenceTableFk = ?", GetType().Name.ToLower(), WsId);
                }
                return orderSpec;
            }
            set { orderSpec = value; }
        }

        /// <summary>
        /// Locks the order for the given user; the spec is marked unsent.
        /// </summary>
        public void LockOrder(CsUser user)
        {
            OrderSpec.IsLocked = true;
            OrderSpec.LockingUserId = user.WsId;
            OrderSpec.IsSended = false;
        }

        /// <summary>
        /// Releases the lock; the last LockingUserId stays. The spec is marked unsent.
        /// </summary>
        public void ReleaseOrder()
        {
            OrderSpec.IsLocked = false;
            OrderSpec.IsSended = false;
        }

        /// <summary>
        /// Sets the full status ([prefix]_[suffix]) on the order and its spec, keeping the previous
        /// one in OldOrderStatus. The spec is marked unsent.
        /// </summary>
        public void SetOrderStatus(string orderStatus)
        {
            OrderSpec.OldOrderStatus = OrderSpec.OrderStatus ?? Status;
            OrderSpec.OrderStatus = orderStatus;
            OrderSpec.IsSended = false;
            Status = orderStatus;
        }
    }
}
