/*
 * Lists how an import is defined, by Columns at 0 or by Regex at 1.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EImportDefinition
    {
        Columns,
        Regex,
    }
}
