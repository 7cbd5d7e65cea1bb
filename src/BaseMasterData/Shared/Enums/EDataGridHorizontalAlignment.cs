/*
 * Lists grid horizontal alignments; Auto, at 0, is the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EDataGridHorizontalAlignment
    {
        Auto,
        Left,
        Center,
        Right,
    }
}
