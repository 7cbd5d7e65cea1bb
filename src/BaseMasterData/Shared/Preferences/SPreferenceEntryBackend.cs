using BaseMasterData.Shared.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SPreferenceEntryBackend : SListPreferenceEntry
    {
        public SPreferenceEntryBackend()
        {
            Title = "lang:prefBackend";
            Summary = "lang:prefBackendSum";
            Key = "backend";
            DefaultValue = nameof(EBackend.SeldanixSolutions);
        }

        public override Type EnumType => typeof(EBackend);

        /// <summary>
        /// The stored value is parsed back with Enum.Parse, so the raw enum names are shown.
        /// </summary>
        public override List<string> EntriesValues => Enum.GetNames(EnumType).ToList();
    }
}
