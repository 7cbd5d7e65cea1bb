using System;

namespace BaseMasterData.Shared.Enums.ActionEnums
{
    /// <summary>
    /// Server the master data is downloaded from; None means local import only.
    /// </summary>
    [Serializable]
    public enum EServerType
    {
        None,
    }
}
