/*
 * Lists vertical alignments, including Stretch; Top at 0 is the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EVerticalAlignment
    {
        Top,
        Center,
        Bottom,
        Stretch,
    }
}
