/*
 * Lists barcode categories that can be entered, implicitly numbered 0 through 4.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EBarcodeCatsEnterable
    {
        Gtin,
        ArticleNo,
        GtinAndArticleNo,
        Custom,
        VendorArticleno,
    }
}
