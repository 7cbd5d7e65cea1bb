using SQLite;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Assignment of a user right to a user role.
    /// </summary>
    public class CsUserRoleItems : SDataClass
    {
        [Indexed]
        public int UserRoleId { get; set; }
        public string UserRoleWsId { get; set; }

        [Indexed]
        public int UserRightId { get; set; }
        public string UserRightWsId { get; set; }
    }
}
