using System;
using System.Globalization;

namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// Evaluates an arithmetic expression such as "(10,5 - 2) * 3": numbers with '.' or ',' as
    /// decimal separator, + - * / ^, parentheses and the functions sqrt, abs, sin, cos, tan.
    /// </summary>
    public class MathParser
    {
        /// <summary>
        /// Parse state lives in these fields, so one instance must not parse two expressions at
        /// once.
        /// </summary>
        private string text;
        private int pos;
        private bool radians;

        /// <param name="isRadians">Angles of sin, cos and tan are in radians, otherwise in degrees.</param>
        public double Parse(string expression, bool isRadians = true)
        {
            // Only spaces are removed, so "1 2" reads as 12. Tabs stay and fail as unexpected
            // characters.
            text = expression.Replace(" ", "");
            pos = 0;
            radians = isRadians;

            var result = ParseSum();
            // Leftover input throws, e.g. "2)" fails at position 1 instead of returning 2.
            if (pos < text.Length)
            {
                throw new FormatException($"Unexpected '{text[pos]}' at position {pos} in '{expression}'");
            }

            return result;
        }

        private double ParseSum()
        {
            var value = ParseProduct();
            while (pos < text.Length && (text[pos] == '+' || text[pos] == '-'))
            {
                // Left-associative: "8-3-2" gives 3.
                value = text[pos++] == '+' ? value + ParseProduct() : value - ParseProduct();
            }

            return value;
        }

        private double ParseProduct()
        {
            var value = ParsePower();
            while (pos < text.Length && (text[pos] == '*' || text[pos] == '/'))
            {
                value = text[pos++] == '*' ? value * ParsePower() : value / ParsePower();
            }

            return value;
        }

        private double ParsePower()
        {
            var value = ParseUnary();
            // Recursing on the right makes ^ right-associative: "2^3^2" is 2^9 = 512. ++pos > 0 is
            // always true and only consumes the '^'.
            return pos < text.Length && text[pos] == '^' && ++pos > 0 ? Math.Pow(value, ParsePower()) : value;
        }

        private double ParseUnary()
        {
            if (pos < text.Length && (text[pos] == '-' || text[pos] == '+'))
            {
                // A sign binds tighter than ^, so "-2^2" gives 4.
                return text[pos++] == '-' ? -ParseUnary() : ParseUnary();
            }

            if (pos < text.Length && text[pos] == '(')
            {
                pos++;
                var value = ParseSum();
                Expect(')');
                return value;
            }

            if (pos < text.Length && char.IsLetter(text[pos]))
            {
                var start = pos;
                while (pos < text.Length && char.IsLetter(text[pos]))
                {
                    pos++;
                }

                // Names are case-insensitive, so "SQRT(4)" works. A name must be followed by '(',
                // or Expect throws.
                var name = text.Substring(start, pos - start).ToLowerInvariant();
                Expect('(');
                var argument = ParseSum();
                Expect(')');
                // Only sin, cos and tan use the converted angle. With isRadians false, sin(90)
                // gives 1, while sqrt and abs always take the raw argument.
                var angle = radians ? argument : argument * Math.PI / 180;
                switch (name)
                {
                    case "sqrt": return Math.Sqrt(argument);
                    case "abs": return Math.Abs(argument);
                    case "sin": return Math.Sin(angle);
                    case "cos": return Math.Cos(angle);
                    case "tan": return Math.Tan(angle);
                    default: throw new FormatException($"Unknown function '{name}'");
                }
            }

            var numberStart = pos;
            // ',' is read as a decimal point, so "1,000" is 1, not 1000. A second separator, as in
            // "1.2,3", or an empty number, as in "*2", makes double.Parse throw.
            while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.' || text[pos] == ','))
            {
                pos++;
            }

            return double.Parse(text.Substring(numberStart, pos - numberStart).Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private void Expect(char c)
        {
            if (pos >= text.Length || text[pos] != c)
            {
                throw new FormatException($"'{c}' expected at position {pos} in '{text}'");
            }

            pos++;
        }
    }
}
