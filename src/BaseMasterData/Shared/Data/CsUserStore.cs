using SQLite;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Assignment of a store to a user.
    /// </summary>
    public class CsUserStore : SDataClass
    {
        [Indexed]
        public int UserId { get; set; }
        public string UserWsId { get; set; }

        [Indexed]
        public int StoreId { get; set; }
        public string StoreWsId { get; set; }
    }
}
