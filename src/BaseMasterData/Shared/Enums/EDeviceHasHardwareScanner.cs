/*
 * Sets how a hardware scanner is determined; AutoDetectHardwareScanner is 0 and so the default
 * value.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EDeviceHasHardwareScanner
    {
        AutoDetectHardwareScanner,
        DeviceHasHardwareScanner,
        DeviceHasNoHardwareScanner,
    }
}
