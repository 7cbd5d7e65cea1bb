/*
 * Numbering starts at 1, so the default value 0 names no member; EnableCameraKeyboard takes 2.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EBkScanButtonMode
    {
        EnableCamera = 1,
        EnableCameraKeyboard,
        Disabled = 3,
    }
}
