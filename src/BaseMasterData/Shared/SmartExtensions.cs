using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared
{
    /// <summary>
    /// Extension methods for strings and for comparing a value against a set of values.
    /// </summary>
    public static class SmartExtensions
    {
        #region string API of the mobile runtime, missing in .NET Framework

        public static bool Contains(this string value, string part, StringComparison comparisonType)
        {
            return value.IndexOf(part, comparisonType) >= 0;
        }

        public static string[] Split(this string value, char separator, StringSplitOptions options)
        {
            return value.Split(new[] { separator }, options);
        }

        #endregion

        /// <summary>
        /// Cuts the string to at most maxLength characters; null stays null.
        /// </summary>
        public static string Truncate(this string value, int maxLength)
        {
            return value == null || value.Length <= maxLength ? value : value.Substring(0, maxLength);
        }

        public static string FirstCharToUpper(this string value)
        {
            return string.IsNullOrEmpty(value) ? value : char.ToUpper(value[0]) + value.Substring(1);
        }

        public static string FirstCharToLower(this string value)
        {
            return string.IsNullOrEmpty(value) ? value : char.ToLower(value[0]) + value.Substring(1);
        }

        /// <summary>
        /// True when the value equals one of the given values, e.g. status.In(60, 61).
        /// </summary>
        public static bool In<T>(this T value, params T[] values)
        {
            return values.Contains(value);
        }

        public static bool In<T>(this T value, IEnumerable<T> values)
        {
            return values.Contains(value);
        }

        public static bool NotIn<T>(this T value, params T[] values)
        {
            return !values.Contains(value);
        }

        public static bool NotIn<T>(this T value, IEnumerable<T> values)
        {
            return !values.Contains(value);
        }
    }
}
