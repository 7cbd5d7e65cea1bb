using System;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Marks a column that lives only in the local database: it is neither exported nor sent to
    /// or merged from the web service.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LocalOnly : Attribute
    {
    }
}
