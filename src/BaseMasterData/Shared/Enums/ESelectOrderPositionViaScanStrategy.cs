/*
 * Lists the strategies for selecting an order position by scan; Auto, at 0, is the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ESelectOrderPositionViaScanStrategy
    {
        Auto,
        Manual,
    }
}
