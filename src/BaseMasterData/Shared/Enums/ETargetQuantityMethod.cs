/*
 * Lists target quantity methods; NoTargetQuantity is 0 and the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ETargetQuantityMethod
    {
        NoTargetQuantity,
        Warning,
        RecountAfterEnquiry,
        Recount,
    }
}
