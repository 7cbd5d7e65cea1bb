/*
 * Lists text alignments Left, Center and Right, with no Stretch unlike EHorizontalAlignment.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EHorizontalTextAlignment
    {
        Left,
        Center,
        Right,
    }
}
