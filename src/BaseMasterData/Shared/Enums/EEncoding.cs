/*
 * Lists text encodings; the member named Default is last at 6, so the zero default value is ASCII.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EEncoding
    {
        ASCII,
        Encoding1252,
        UTF7,
        UTF8,
        UTF8WithoutBOM,
        Unicode,
        Default
    }
}
