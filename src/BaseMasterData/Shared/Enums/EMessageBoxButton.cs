/*
 * Lists message box button sets; OK is 0 and so the default, while None sits at 6.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EMessageBoxButton
    {
        OK,
        OKCancel,
        YesNo,
        YesNoCancel,
        GtinArticleNo,
        RetryCancel,
        None,
        Cancel,
        Rating,
        Custom,
        ScanOKCancel,
    }
}
