/*
 * Group record with title, description, owning ModuleName, a nullable IsLocked flag and
 * acquisition details. It stores an ImportTime but no ExportTime.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    public class CsEnumGroup : SDataClass
    {
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        public int? ClientId { get; set; }
        public string Description { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }
        public bool? IsLocked { get; set; }
        public string ModuleName { get; set; }
        public string Title { get; set; }
    }
}
