using Android.Graphics;

namespace AndroidCommon.SmartMenus
{
    /// <summary>
    /// Colours (as #AARRGGBB for Color.ParseColor) and typefaces of the generated panels.
    /// </summary>
    public static class SMenuFormat
    {
        public const string FormBorderColor = "#FFDDDDDD";
        public const string ButtonTextColor = "#FFFFFFFF";
        public const string ButtonPanelTextColor = "#FFFFFFFF";
        public const string ButtonPanelText2Color = "#FFB0BEC5";
        public const string CheckBoxText1Color = "#FF212121";
        public const string CheckBoxText2Color = "#FF757575";
        public const string RadioButtonText1Color = "#FF212121";
        public const string RadioButtonText2Color = "#FF757575";

        public static readonly Typeface LightTypeface = Typeface.Create("sans-serif-light", TypefaceStyle.Normal);
        public static readonly Typeface MediumTypeface = Typeface.Create("sans-serif-medium", TypefaceStyle.Normal);
        /// <summary>
        /// Icon font of the button panels; a device without it falls back to the default font.
        /// </summary>
        public static readonly Typeface FontAwesomeRegular = Typeface.Create("FontAwesome", TypefaceStyle.Normal);

        /// <summary>
        /// Large text (above 20) is set in the light face, smaller text in the medium face so it
        /// stays readable.
        /// </summary>
        public static Typeface GetTypeFace(int textSizeHeight)
        {
            return textSizeHeight > 20 ? LightTypeface : MediumTypeface;
        }
    }
}
