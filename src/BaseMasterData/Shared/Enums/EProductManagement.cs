/*
 * Lists product management kinds: Normal at 0, Serial at 1 and Batch at 2.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EProductManagement
    {
        Normal,
        Serial,
        Batch,
    }
}
