/*
 * Lists three comment value sources, numbered 0 to 2 in order.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ECommentValues
    {
        SelectionValuesCsComment,
        FreeText,
        EmptyItem,
    }
}
