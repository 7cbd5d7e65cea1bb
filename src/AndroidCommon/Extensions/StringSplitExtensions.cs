using System;

namespace AndroidCommon
{
    public static class StringSplitExtensions
    {
        /// <summary>
        /// string.Split by a string separator, as newer .NET versions offer it (.NET Framework
        /// only takes separator arrays).
        /// </summary>
        public static string[] Split(this string text, string separator, StringSplitOptions options = StringSplitOptions.None)
        {
            return text.Split(new[] { separator }, options);
        }

        /// <summary>
        /// string.Split by one separator character with options, as newer .NET versions offer it.
        /// </summary>
        public static string[] Split(this string text, char separator, StringSplitOptions options)
        {
            return text.Split(new[] { separator }, options);
        }
    }
}
