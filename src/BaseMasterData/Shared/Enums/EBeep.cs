/*
 * Selects a beep sound; None, the zero value, is also what default yields.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EBeep
    {
        None, // 0: keinen Ton 
        GoodBeep, // 1
        NeutralBeep, // 2
        BadBeep, // 3
        ScanBeep, // 4
        VeryBadBeep, // 5
    }
}
