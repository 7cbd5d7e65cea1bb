/*
 * Lists the two bitmap compression formats; Jpeg is 0 and so the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EBitmapCompressFormat
    {
        Jpeg,
        Png,
    }
}
