/*
 * Base for capture records that point to their order by a local OrderId and an OrderWsId.
 * Subclasses expose their item lists through GetItems and SetItems.
 */
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;
using SQLite;
using System.Collections.Generic;

namespace BaseMasterData.Shared.Data
{
    public abstract class SDataClassCapture : SDataClass
    {
        // CUSTOM PROPERTIES
        [Indexed, DoNotWriteExport, LocalOnly, JsonIgnore]
        public int? OrderId { get; set; }

        [DoNotWriteExport, LocalOnly, JsonIgnore]
        public string OrderWsId { get; set; }

        public abstract List<SDataClassItem> GetItems();
        public abstract void SetItems(List<SDataClassItem> items);
    }
}
