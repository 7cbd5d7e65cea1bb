/*
 * Kinds of form controls: labels, text and combo boxes, choices, signature, images, web view,
 * button panel and typed string inputs.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ControlType
    {
        None,
        Label,
        TextBox,
        ComboBox,
        Signature,
        CheckBox,
        RadioButton,
        Image,
        ImageSlider,
        HtmlWebView,
        Switch,
        ContactSeldanixInfo,
        ButtonPanel,
        AlphanumericString,
        LicensePlate,
        NumericString
    }
}
