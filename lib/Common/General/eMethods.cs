using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Common.General
{
    /// <summary>
    /// Text and number helpers used by the scripts and forms. The grid helpers live in the other part of this class.
    /// </summary>
    public static partial class eMethods
    {
        /// <summary>Rounds to two decimals (away from zero); null stays null.</summary>
        public static decimal? Round(decimal? value)
        {
            return value.HasValue ? Math.Round(value.Value, 2, MidpointRounding.AwayFromZero) : (decimal?)null;
        }

        /// <summary>Takes at most length characters from start; copes with null and short text.</summary>
        public static string SubstringXChar(string value, int start, int length)
        {
            if (string.IsNullOrEmpty(value) || start >= value.Length)
                return string.Empty;
            return value.Substring(start, Math.Min(length, value.Length - start));
        }

        /// <summary>Replaces line breaks and tabs with single spaces.</summary>
        public static string DeleteEnter(string value)
        {
            return value == null ? null : Regex.Replace(value, @"[\r\n\t]+", " ").Trim();
        }

        /// <summary>Keeps letters, digits, spaces and plain punctuation; drops quotes and control characters.</summary>
        public static string SpecialCharReplace(string value)
        {
            if (value == null)
                return null;
            var sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (char.IsLetterOrDigit(c) || ".,-/()&+%*#:;_@ ".IndexOf(c) >= 0)
                    sb.Append(c);
                else if (char.IsWhiteSpace(c))
                    sb.Append(' ');
            }
            return sb.ToString().Trim();
        }

        /// <summary>Returns only the digits of the text, or "0" when it has none (the result is written unquoted into SQL).</summary>
        public static string GetNumeric(string value)
        {
            string digits = new string((value ?? string.Empty).Where(char.IsDigit).ToArray());
            return digits.Length == 0 ? "0" : digits;
        }

        /// <summary>Converts to int; null or DBNull gives 0.</summary>
        public static int CheckIntForNull(object value)
        {
            return value == null || value is DBNull ? 0 : Convert.ToInt32(value);
        }

        public static bool In<T>(this T value, params T[] list)
        {
            return list.Contains(value);
        }
    }

    /// <summary>
    /// Extension forms of two eMethods helpers. They live apart because "using static eMethods" (frmRalvaroStocks)
    /// brings only non-extension methods into scope for plain calls, while frmStocks calls them as extensions.
    /// </summary>
    public static class eMethodsExtensions
    {
        public static string SpecialCharReplace(this string value) => eMethods.SpecialCharReplace(value);

        public static int CheckIntForNull(this object value) => eMethods.CheckIntForNull(value);
    }
}
