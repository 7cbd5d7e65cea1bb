/*
 * Department record with title, description, acquisition time and user, and import and export
 * timestamps. ClientId is indexed so that lookups by client use the index.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;
using ZXing;

namespace BaseMasterData.Shared.Data
{
    public class CsDepartment : SDataClass
    {
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        [Indexed]
        public int? ClientId { get; set; }
        public string Description { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }
        public string Title { get; set; }
    }
}
