using System;

namespace BaseMasterData.Shared.Util.Json
{
    /// <summary>
    /// Marks a member that JsonShouldSerializeContractResolver leaves out while it holds its default value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class JsonIgnoreSerializationIfDefaultAttribute : Attribute
    {
    }
}
