/*
 * Lists two backend choices; the first member is 0 and so the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EBackend
    {
        SeldanixSolutions,
        SeldanixCloud,
    }
}
