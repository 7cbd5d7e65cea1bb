using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EUniqueProducts
    {
        /// <summary>
        /// Disabled is 0, so the default checks nothing for duplicates.
        /// </summary>
        Disabled,
        ArticleNumbers, // Artikelnummern dürfen nicht doppelt vorkommen.
        Eans, // EANs (PLU) dürfen nicht doppelt vorkommen.
        ArticleNumbersAndEans, // Artikelnummern und EANs (PLU) dürfen nicht doppelt vorkommen.
    }
}
