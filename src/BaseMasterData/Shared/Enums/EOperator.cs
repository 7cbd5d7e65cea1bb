/*
 * Lists comparison operators; Smaller, not None, is 0, so default(EOperator) is Smaller, while
 * None is 4.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EOperator
    {
        Smaller,
        SmallerEquals,
        Bigger,
        BiggerEquals,
        None,
        Equals,
        Unequals,
        Like,
        IsNull,
        IsNotNull,
        In,
        NotIn,
    }
}
