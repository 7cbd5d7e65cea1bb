using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.Style;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtil
    {
        /// <summary>
        /// The app theme chosen in the settings.
        /// </summary>
        public static SColor Theme { get; set; }

        public static ImageHandler CurrentImageHandler { get; } = new ImageHandler();

        /// <summary>
        /// The grid of the document positions; the settings switch its merging of identical articles.
        /// </summary>
        public static SmartGrid CurrentDocumentPositionsSmartGrid { get; } = new SmartGrid();

        /// <summary>
        /// Set once a setting was changed (Modified).
        /// </summary>
        public static bool SettingsModified { get; private set; }

        /// <summary>
        /// Marks the settings as modified.
        /// </summary>
        public static void Modified()
        {
            SettingsModified = true;
        }
    }
}
