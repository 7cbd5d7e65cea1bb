/*
 * Lists modes for multiple extra positions per article; Disabled, at 0, is the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EMultipleExtraPositionsPerArticleMode
    {
        Disabled,
        Always,
        Ask,
        Select,
    }
}
