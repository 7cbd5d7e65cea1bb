/*
 * Picks the default button, Button1 at 0 or Button2 at 1; the default value is Button1.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EMessageBoxDefaultButton
    {
        Button1,
        Button2,
    }
}
