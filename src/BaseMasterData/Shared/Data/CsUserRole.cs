using SQLite;
using System.Collections.Generic;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// User role.
    /// </summary>
    public class CsUserRole : SDataClass
    {
        public string RoleText { get; set; }

        /// <summary>
        /// Not a column, but serialized with the role.
        /// </summary>
        [Ignore, DoNotWriteExport, LocalOnly]
        public List<CsUserRight> Rights { get; set; }
    }
}
