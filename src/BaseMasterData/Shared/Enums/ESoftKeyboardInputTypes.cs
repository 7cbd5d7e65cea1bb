/*
 * Lists soft keyboard input types; None is 0 and the default, and Decimal and Numeric are 7 and 8.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ESoftKeyboardInputTypes
    {
        None,
        DateTime,
        Email,
        Number,
        Phone,
        Text,
        TextCapsLock,
        Decimal,
        Numeric,
    }
}
