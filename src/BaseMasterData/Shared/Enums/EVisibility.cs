/*
 * Lists visibility states; Gone is 0, so the default is Gone, not Visible.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EVisibility
    {
        Gone,
        Invisible,
        Visible,
    }
}
