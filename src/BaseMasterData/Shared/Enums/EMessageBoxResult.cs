/*
 * Lists message box results; None is 0 and the default, so an unset result never reads as OK.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EMessageBoxResult
    {
        None,
        OK,
        Cancel,
        Yes,
        No,
        Gtin,
        ArticleNo,
        Retry,
        RateLater,
        RateNot,
        RateNow,
        Custom1,
        Custom2,
        Custom3,
    }
}
