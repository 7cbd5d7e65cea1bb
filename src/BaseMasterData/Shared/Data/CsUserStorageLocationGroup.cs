/*
 * Links a user to a storage location group, both by local id and by web-service id. All four
 * columns are indexed for lookups from either side.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;

namespace BaseMasterData.Shared.Data
{
    public class CsUserStorageLocationGroup : SDataClass
    {
        [Indexed]
        public int? UserId { get; set; }
        [Indexed]
        public string UserWsId { get; set; }
        [Indexed]
        public int? StorageLocationGroupId { get; set; }
        [Indexed]
        public string StorageLocationGroupWsId { get; set; }
    }
}
