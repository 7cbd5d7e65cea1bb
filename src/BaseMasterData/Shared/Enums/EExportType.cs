/*
 * Lists export file types; CSV is 0 and so the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EExportType
    {
        CSV,
        JSON,
        XML,
        XLSX,
    }
}
