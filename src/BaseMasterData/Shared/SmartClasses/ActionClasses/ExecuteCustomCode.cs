using Newtonsoft.Json;
using System;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Runs code given by the caller; only for action lists built in code.
    /// </summary>
    [Serializable]
    public class ExecuteCustomCode : IBaseSAction
    {
        [NonSerialized, XmlIgnore, JsonIgnore]
        public Func<bool> CustomAction;

        public override bool Perform()
        {
            return CustomAction == null || CustomAction();
        }
    }
}
