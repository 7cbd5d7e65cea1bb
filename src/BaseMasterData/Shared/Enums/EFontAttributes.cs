/*
 * Lists font attribute choices; BoldItalic is its own member at 3, and the enum has no Flags
 * attribute.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EFontAttributes
    {
        Normal,
        Bold,
        Italic,
        BoldItalic,
    }
}
