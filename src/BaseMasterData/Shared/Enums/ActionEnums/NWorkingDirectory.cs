using System;

namespace BaseMasterData.Shared.Enums.ActionEnums
{
    /// <summary>
    /// Working directory a data import reads from.
    /// </summary>
    [Serializable]
    public enum NWorkingDirectory
    {
        Masterdata,
    }
}
