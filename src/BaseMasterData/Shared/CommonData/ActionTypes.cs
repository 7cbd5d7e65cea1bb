using System;

namespace BaseMasterData.Shared.CommonData
{
    /// <summary>
    /// The values are single bits, so they combine. For example, Unlocked | Server is 12.
    /// </summary>
    [Flags]
    public enum ActionTypes
    {
        CsNotInSmartDesigner = 1,
        CsInSmartDesigner = 2,
        Unlocked = 4,
        Server = 8
    }
}
