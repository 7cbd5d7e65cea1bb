/*
 * A text preference subtype that adds no members to its base type.
 */
using System;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SEditTextScannerPreferenceEntry : SEditTextPreferenceEntry
    {

    }
}
