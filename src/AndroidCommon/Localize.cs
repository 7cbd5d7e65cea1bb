using BaseMasterData.Shared.Util;

namespace AndroidCommon
{
    /// <summary>
    /// Translated texts by key of the language database ("lang:" + key), grouped by kind.
    /// </summary>
    public class Localize
    {
        private static readonly Localize localization = new Localize();

        public static Localize GetLocalization()
        {
            return localization;
        }

        public string Warning(string key)
        {
            return SmartUtil.Translate("lang:" + key);
        }
    }
}
