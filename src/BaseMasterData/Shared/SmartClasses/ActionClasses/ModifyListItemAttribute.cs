/*
 * Writes one attribute on the form's list items. If ItemId resolves to an integer, only the items
 * with that Id are changed; if it resolves to an empty or non-numeric value, all items are
 * changed.
 */
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class ModifyListItemAttribute : IBaseSAction
    {
        public string NewAttributeValue = "";
        public string ItemId;
        public string AttributeName;
        public EDataTable SqlStringTable;
        public string SqlStringColumn;

        public override bool Perform()
        {
            int replacedItemIdInt;
            var replacedItemId = SmartUtil.ReplacePlaceholdersWithValues(ItemId);
            List<Data.SDataClass> entries;
            // For example, "42" selects the items with Id 42 (none if that Id is absent), while
            // "abc" selects every item.
            if (!string.IsNullOrEmpty(replacedItemId) && int.TryParse(replacedItemId, out replacedItemIdInt))
                entries = SmartUtil.CurrentScm.ListItems.Where(x => x.Id == replacedItemIdInt).ToList();
            else
                entries = SmartUtil.CurrentScm.ListItems.ToList();

            foreach (var entry in entries)
            {
                // Literal escape text becomes real characters, so a configured "A\tB" turns into
                // A, tab, B; only \r\n and \t are converted.
                var replacedAttributeValue = SmartUtil.ReplacePlaceholdersWithValues(NewAttributeValue, SqlStringTable, SqlStringColumn).Replace(@"\r\n", "\r\n").Replace(@"\t", "\t");
                entry.Set(AttributeName, replacedAttributeValue);
            }

            return true;
        }
    }
}
