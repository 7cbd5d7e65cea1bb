/*
 * Lists four view states; Gone is 0 and the default, and VisibleEnabled is 3.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EVisibilityViewState
    {
        Gone,
        Invisible,
        VisibleDisabled,
        VisibleEnabled,
    }
}
