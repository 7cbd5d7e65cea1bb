/*
 * Lists import types; Auto is 0 and so the default value.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EImportType
    {
        Auto,
        CSV,
        DB,
        XLS,
        XML,
    }
}
