using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS
{
    /// <summary>
    /// Marks a web service action that only works with the SOAP services.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SoapOnlyWsAction : Attribute
    {
    }

    /// <summary>
    /// Marks a web service action that only works with the REST service.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RestOnlyWsAction : Attribute
    {
    }
}
