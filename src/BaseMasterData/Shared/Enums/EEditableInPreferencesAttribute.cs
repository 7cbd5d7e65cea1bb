/*
 * Names the preference attributes that can be edited, numbered 0 to 12 in listed order;
 * DefaultValue is the zero value and so the default.
 */
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EEditableInPreferencesAttribute
    {
        DefaultValue,
        IsVisible,
        IsReadOnly,
        IsMandatory,
        IsFilledOnce,
        Min,
        Max,
        LengthFrom,
        LengthTo,
        PanelIndex,
        TabIndex,
        Weight,
        UseShortLabel,
    }
}
