/*
 * Sets whether data is deleted after export; AutoDelete is 0, so the default value is AutoDelete.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EDeleteDataAfterExport
    {
        AutoDelete,
        Ask,
        NeverDelete,
    }
}
