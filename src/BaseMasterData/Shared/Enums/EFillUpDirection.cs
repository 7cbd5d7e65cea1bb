/*
 * Lists fill-up directions, Left at 0 or Right at 1; the default is Left.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EFillUpDirection
    {
        Left,
        Right,
    }
}
