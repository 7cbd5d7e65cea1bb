/*
 * Lists the two Bluetooth modes; Classic, at 0, is the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EBluetoothMode
    {
        Classic,
        LowEnergy,
    }
}
