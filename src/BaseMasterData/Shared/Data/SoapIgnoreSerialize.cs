using System;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Marks a column that is not copied into the SOAP entity when data is prepared for sending.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SoapIgnoreSerialize : Attribute
    {
    }
}
