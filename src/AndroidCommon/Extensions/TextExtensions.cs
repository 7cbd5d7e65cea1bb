using System.Collections.Generic;
using System.Linq;

namespace AndroidCommon
{
    public static class TextExtensions
    {
        /// <summary>
        /// The characters (e.g. the changed text of a TextChanged event) as a string without
        /// leading and trailing white space.
        /// </summary>
        public static string Trim(this IEnumerable<char> text)
        {
            return new string(text.ToArray()).Trim();
        }

        /// <summary>
        /// Replaces every line break (\r\n, \n or \r) with the replacement.
        /// </summary>
        public static string ReplaceLinebreaks(this string text, string replacement)
        {
            return text.Replace("\r\n", replacement).Replace("\n", replacement).Replace("\r", replacement);
        }
    }
}
