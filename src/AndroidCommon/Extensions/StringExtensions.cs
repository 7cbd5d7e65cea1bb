using BaseMasterData.Shared.Util;

namespace AndroidCommon.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// "1" and any casing of "true" give true, everything else false (see SmartHelper.ParseBool).
        /// </summary>
        public static bool ParseBool(this string input)
        {
            return SmartHelper.ParseBool(input);
        }
    }
}
