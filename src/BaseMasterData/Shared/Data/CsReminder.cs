/*
 * Describes a reminder as a SQLite row. It holds notification and critical times, a flag for
 * whether each was notified, a notification email and two reference strings, and ClientId is
 * indexed.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    [Table(nameof(CsReminder))]
    public class CsReminder : SDataClass
    {
        public DateTime? AcquisitionTime { get; set; }

        public string AcquisitionUserId { get; set; }

        public string AcquisitionUserName { get; set; }

        /// <summary>
        /// Mandant ID
        /// </summary>
        [Indexed]
        public int? ClientId { get; set; }

        public string Comment { get; set; }

        public string Comment2 { get; set; }

        public DateTime? CriticalTime { get; set; }

        public string Custom1 { get; set; }

        public string Custom2 { get; set; }

        public int? CustomInt1 { get; set; }

        public int? CustomInt2 { get; set; }

        /// <summary>
        /// Gelöscht
        /// </summary>
        [LocalOnly, JsonIgnore]
        public bool? Deleted { get; set; }

        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }

        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        /// <summary>
        /// Nullable flags tell apart not yet set and false. Nothing in this class changes them when
        /// the stored times pass.
        /// </summary>
        public bool? IsCriticalNotified { get; set; }

        public bool? IsNotified { get; set; }

        public string NotificationEmail { get; set; }

        public DateTime? NotificationTime { get; set; }

        /// <summary>
        /// Both reference fields are free strings, with no index and no foreign key declared.
        /// </summary>
        public string ReferenceTable { get; set; }

        public string ReferenceTableFk { get; set; }

        public int? ReminderType { get; set; }
    }
}
