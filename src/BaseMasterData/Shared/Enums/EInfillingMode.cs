/*
 * Lists infilling modes; Overwrite at 0 is the default, followed by AppendLeft and AppendRight.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EInfillingMode
    {
        Overwrite,
        AppendLeft,
        AppendRight,
    }
}
