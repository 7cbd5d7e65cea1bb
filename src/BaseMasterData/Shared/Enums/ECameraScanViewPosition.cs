/*
 * Lists two view positions, Top at 0 and Bottom at 1; the default is Top.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ECameraScanViewPosition
    {
        Top,
        Bottom,
    }
}
