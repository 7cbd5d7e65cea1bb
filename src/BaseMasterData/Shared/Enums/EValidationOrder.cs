/*
 * Lists validation orders; OnlyOffline is 0 and the default value.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EValidationOrder
    {
        OnlyOffline,
        FirstOfflineThenOnline,
        FirstOnlineThenOffline,
        OnlyOnline,
    }
}
