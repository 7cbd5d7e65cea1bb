/*
 * Lists storage methods; NoClosure, at 0, is the default value.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EStorageMethod
    {
        NoClosure,
        NoReentry,
        Reentry,
        ReentryWithPassword,
    }
}
