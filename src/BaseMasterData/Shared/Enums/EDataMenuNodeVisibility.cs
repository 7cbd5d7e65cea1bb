/*
 * Lists visibility states for a data menu node; Visible is 0 and the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EDataMenuNodeVisibility
    {
        Visible,
        VisibleDemo,
        Invisible,
    }
}
