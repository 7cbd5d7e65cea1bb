/*
 * Lists export cultures; CurrentCulture is 0 and so the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EExportCulture
    {
        CurrentCulture,
        InvariantCulture,
    }
}
