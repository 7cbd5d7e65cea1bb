using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Reflection;

namespace BaseMasterData.Shared.Webservice.REST
{
    /// <summary>
    /// Used for what is sent to the REST service: leaves out the members marked JsonIgnoreSerialize.
    /// </summary>
    public class SerializationContractResolver : DefaultContractResolver
    {
        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty property = base.CreateProperty(member, memberSerialization);
            if (Attribute.IsDefined(member, typeof(JsonIgnoreSerialize)))
            {
                property.Ignored = true;
            }
            return property;
        }
    }

    /// <summary>
    /// Used for the answers of the REST service: leaves out the members marked JsonIgnoreDeserialize.
    /// </summary>
    public class DeserializationContractResolver : DefaultContractResolver
    {
        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty property = base.CreateProperty(member, memberSerialization);
            if (Attribute.IsDefined(member, typeof(JsonIgnoreDeserialize)))
            {
                property.Ignored = true;
            }
            return property;
        }
    }
}
