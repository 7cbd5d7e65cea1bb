using BaseMasterData.Shared.Enums;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SPreferenceEntryCameraScanEngine : SListPreferenceEntry
    {
        public SPreferenceEntryCameraScanEngine()
        {
            Title = "lang:prefCameraScanEngine";
            Summary = "lang:prefCameraScanEngineSum";
            Key = "cameraScanEngine";
            DefaultValue = nameof(ECameraScanEngine.Scandit);
        }

        public override Type EnumType => typeof(ECameraScanEngine);

        /// <summary>
        /// One value per enum member, in enum order, so a value's index is the engine.
        /// </summary>
        public override List<string> EntriesValues => CustomEntriesValues?.Count > 0 ? CustomEntriesValues : new List<string> { "Keine", "Cortex", "Scandit", "ZXing" };
    }
}
