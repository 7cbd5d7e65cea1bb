/*
 * Lists export targets; Email is 0 and so the default export mode.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EExportMode
    {
        Email,
        FTP,
        Local,
        WS,
        Share,
    }
}
