/*
 * Abstract base for serializable actions: Perform defaults to a successful no-op, and ActionList
 * is excluded from XML and JSON serialization.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public abstract class IBaseSAction
    {
        public virtual bool Perform()
        {
            return true;
        }

        [XmlIgnore] [JsonIgnore] public SActionList ActionList;
    }
}
