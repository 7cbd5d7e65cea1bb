using Newtonsoft.Json;
using System;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Runs a function given by the caller; its result is the action's result. Only for action
    /// lists built in code.
    /// </summary>
    [Serializable]
    public class ExecuteCustomCodeFunction : IBaseSAction
    {
        [NonSerialized, XmlIgnore, JsonIgnore]
        public Func<bool> Function;

        public override bool Perform()
        {
            return Function == null || Function();
        }
    }
}
