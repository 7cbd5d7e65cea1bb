/*
 * Lists three article filter modes; Simple, at 0, is the default value.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EArticleFilter
    {
        Simple,
        Multi,
        Deactivated,
    }
}
