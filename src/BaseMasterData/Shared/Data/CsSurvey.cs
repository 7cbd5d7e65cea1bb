using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Survey capture; its answers are held in Items and are not a column.
    /// </summary>
    public class CsSurvey : SDataClassCapture
    {
        public string SurveyOrderId { get; set; }
        public string StoreNo { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        /// <summary>
        /// SQLite-net stores a byte array as a blob, and Newtonsoft writes it as a Base64 string.
        /// </summary>
        public byte[] AcquisitionUserSign { get; set; }
        public bool? IsDeleted { get; set; }
        public string AcquisitionUserSignText { get; set; }

        /// <summary>
        /// Only Ignore, so the answers are not a column but are sent inside the JSON of the survey.
        /// </summary>
        [Ignore]
        public List<CsSurveyItem> Items { get; set; }

        /// <summary>
        /// Null when Items is null. Otherwise a new list each call.
        /// </summary>
        public override List<SDataClassItem> GetItems() => Items?.Cast<SDataClassItem>().ToList();

        public override void SetItems(List<SDataClassItem> items) => Items = items?.Cast<CsSurveyItem>().ToList();
    }
}
