using BaseMasterData.Shared.Enums;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.Preferences
{
    /// <summary>
    /// Whether exported data is deleted automatically, never, or after asking.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryDeleteDataAfterExport : SListPreferenceEntry
    {
        public SPreferenceEntryDeleteDataAfterExport()
        {
            Title = "lang:prefDeleteDataAfterExport";
            Summary = "lang:prefDeleteDataAfterExportSum";
            Key = "deleteDataAfterExportMode";
            DefaultValue = nameof(EDeleteDataAfterExport.AutoDelete);
        }

        public override Type EnumType => typeof(EDeleteDataAfterExport);

        /// <summary>
        /// One value per enum member, in enum order.
        /// </summary>
        public override List<string> EntriesValues => CustomEntriesValues?.Count > 0 ? CustomEntriesValues : new List<string> { "Automatisch löschen", "Nachfragen", "Nie löschen" };
    }
}
