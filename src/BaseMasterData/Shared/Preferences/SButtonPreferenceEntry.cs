using System;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.Preferences
{
    /// <summary>
    /// The click action is excluded from every serializer, so it has to be assigned again after
    /// loading.
    /// </summary>
    [Serializable]
    public class SButtonPreferenceEntry : SPreferenceEntry
    {
        [NonSerialized, XmlIgnore, JsonIgnore]
        public Action ButtonClickedAction;
    }
}
