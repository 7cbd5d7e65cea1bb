using Newtonsoft.Json;
using System;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Attachment file of a record; TargetType names the table (lower case) and TargetWsId/TargetId the record.
    /// </summary>
    public class CsAttachment : SDataClass
    {
        public string Title { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public string FileUri { get; set; }
        public string AttachmentType { get; set; }
        public string TargetType { get; set; }
        public string TargetWsId { get; set; }
        public bool? IsDeleted { get; set; }

        [LocalOnly, JsonIgnore]
        public int? TargetId { get; set; }
        public DateTime? ExpirationDate { get; set; }
    }
}
