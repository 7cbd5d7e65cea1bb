using System;
using System.Threading.Tasks;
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

        /// <summary>
        /// Runs the click action off the UI thread; errors come back through the task.
        /// </summary>
        public Task OnClick(object context)
        {
            return Task.Run(() => ButtonClickedAction?.Invoke());
        }
    }
}
