/*
 * Lists horizontal alignments, including Stretch; Left, at 0, is the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EHorizontalAlignment
    {
        Left,
        Center,
        Right,
        Stretch,
    }
}
