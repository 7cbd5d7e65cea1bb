/*
 * Lists text qualifiers; None is 0, so the default value is None.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ETextQualifier
    {
        None,
        QuotationMark,
        SingleQuotationMark,
    }
}
