using System;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Marks a column that is left out of the export files.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DoNotWriteExport : Attribute
    {
    }
}
