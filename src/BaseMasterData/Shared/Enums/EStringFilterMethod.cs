/*
 * Lists string filter methods; Contains is 0 and so the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EStringFilterMethod
    {
        Contains,
        StartsWith,
        EndsWith,
        Equals,
    }
}
