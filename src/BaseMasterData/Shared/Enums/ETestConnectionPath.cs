/*
 * Lists test connection paths: Root at 0, Masterdata at 1 and DataCapture at 2.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ETestConnectionPath
    {
        Root,
        Masterdata,
        DataCapture,
    }
}
