/*
 * Lists order parking choices; Yes is 0, so the default value is Yes.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EOrderParking
    {
        Yes,
        No,
        Comment,
    }
}
