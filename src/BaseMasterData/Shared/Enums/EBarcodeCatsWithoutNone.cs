/*
 * Lists two barcode categories with no None member; Gtin is 0 and the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EBarcodeCatsWithoutNone
    {
        Gtin,
        ArticleNo,
    }
}
