/*
 * Lists storage location selection modes; All is 0 and the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EStorageLocations
    {
        All,
        StorageLocationTypeId,
        AutoCompleteByStorage,
        CustomWhere,
    }
}
