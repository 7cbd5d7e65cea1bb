/*
 * Describes a free-text preference with a default string, optional or password input, a scanner
 * button flag, an allowed length range of 1 to 255 by default, and a soft keyboard type.
 */
using System;
using BaseMasterData.Shared.Enums;
using System.ComponentModel;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SEditTextPreferenceEntry : SPreferenceEntry
    {
        public string DefaultValue;
        public bool IsOptional;
        public bool IsPassword;
        public bool HasCameraScannerButton;
        public int LengthFrom = 1;
        public int LengthTo = 255;
        public ESoftKeyboardInputTypes SoftKeyboardInputType = ESoftKeyboardInputTypes.Text;
    }
}
