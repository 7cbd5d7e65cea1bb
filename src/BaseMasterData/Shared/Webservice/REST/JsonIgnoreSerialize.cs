using System;

namespace BaseMasterData.Shared.Webservice.REST
{
    /// <summary>
    /// Marks a member that is not written when data is sent to the REST service, but is still read
    /// from its answers (see SerializationContractResolver).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class JsonIgnoreSerialize : Attribute
    {
    }

    /// <summary>
    /// Marks a member that is not read from the answers of the REST service, but is still written
    /// when data is sent (see DeserializationContractResolver).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class JsonIgnoreDeserialize : Attribute
    {
    }
}
