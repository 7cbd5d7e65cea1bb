/*
 * Lists five input modes mixing camera, fullscreen and keyboard, numbered 0 to 4 in order.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EBkSoftInputMode
    {
        Camera,
        CameraFullscreen,
        CameraFullscreenKeyboard,
        CameraKeyboard,
        Keyboard,
    }
}
