/*
 * Describes a numeric text preference: the default as text, lower and upper bounds each with its
 * own comparison operator, whether empty, zero or fractional input is allowed, an optional
 * decimal-place limit, and the display format.
 */
using System;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SEditTextNumericPreferenceEntry : SPreferenceEntry
    {
        public string DefaultValue;
        public double Min = 1;
        public EOperator MinOperator = EOperator.BiggerEquals;
        public double Max = -1;
        public EOperator MaxOperator = EOperator.SmallerEquals;
        public bool IsOptional;
        public string NumericFormat;
        public bool FloatAllowed;
        public bool IsZeroAllowed;
        public int? MaxDecimalPlaces;
        public bool HasCameraScannerButton;
    }
}
