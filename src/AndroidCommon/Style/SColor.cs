using System.Collections.Generic;
using System.Drawing;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.Style
{
    /// <summary>
    /// A colour of the app's styles (theme and grid cells).
    /// </summary>
    public class SColor
    {
        private readonly Color color;

        private SColor(Color color)
        {
            this.color = color;
        }

        /// <summary>
        /// "#RRGGBB" (opaque) or "#AARRGGBB".
        /// </summary>
        public static SColor FromHex(string hex)
        {
            return new SColor(SmartHelper.GetColorFromHexValue(hex));
        }

        /// <summary>
        /// A hex value or a colour name; an empty value gives the default colour.
        /// </summary>
        public static SColor ParseDefault(string value)
        {
            return new SColor(string.IsNullOrEmpty(value) ? Color.Empty : SmartHelper.GetColorFromString(value));
        }
    }

    /// <summary>
    /// The cell colours of the data grids, per plugin.
    /// </summary>
    public static class SColors
    {
        private static readonly Dictionary<int, SColor> cellBackgroundColors = new Dictionary<int, SColor>();

        public static readonly SColor CellModifiedBackground = SColor.FromHex("#FFF59D");

        public static void SetCellBackgroundColor(int? pluginId, SColor color)
        {
            cellBackgroundColors[pluginId ?? 0] = color;
        }
    }
}
