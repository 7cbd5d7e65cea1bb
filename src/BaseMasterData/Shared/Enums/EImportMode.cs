/*
 * Lists import sources; FTP is 0 and the default, and Both is 3.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EImportMode
    {
        FTP,
        Local,
        WS,
        Both,
    }
}
