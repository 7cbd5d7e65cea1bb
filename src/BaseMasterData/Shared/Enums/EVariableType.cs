/*
 * Lists variable types; String is 0 and the default, and Float is 5.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EVariableType
    {
        String,
        Integer,
        Long,
        Bool,
        DateTime,
        Float,
    }
}
