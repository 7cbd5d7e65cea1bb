using SQLite;
using System.Collections.Generic;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// User that can log in; password and hash come from the web service, roles and stores are loaded apart.
    /// </summary>
    public class CsUser : SDataClass
    {
        public string Name { get; set; }
        public string Password { get; set; }
        public string PasswordHash2 { get; set; }
        public string LanguageCode { get; set; }
        public int? ClientId { get; set; }
        public int? RoleId { get; set; }
        public string RoleWsId { get; set; }
        public bool UseForAutologin { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly]
        public CsUserRole UserRole { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly]
        public List<CsStore> Stores { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly]
        public List<CsStorageLocationGroup> StorageLocationGroups { get; set; }
    }
}
