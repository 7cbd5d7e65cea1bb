using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// Splits a GS1-128 / GS1 DataMatrix barcode into its application identifiers (AI) and values.
    /// Variable-length values end at the group separator (char 29) or at their maximum length.
    /// </summary>
    public static class GS1Parser
    {
        private const char GroupSeparator = (char)29;

        public class AII
        {
            /// <summary>
            /// AI as in the EGS1Identifier names, e.g. "01" or "310d" (d = digit for the decimal point).
            /// </summary>
            public string AI { get; }
            public int LengthOfData { get; }
            /// <summary>
            /// Variable length: the value ends with a group separator or at LengthOfData.
            /// </summary>
            public bool FNC1 { get; }

            public int LengthOfAI => AI.Length;

            public AII(string ai, int lengthOfData, bool fnc1)
            {
                AI = ai;
                LengthOfData = lengthOfData;
                FNC1 = fnc1;
            }

            public bool Matches(string data, int pos)
            {
                if (pos + AI.Length > data.Length)
                {
                    return false;
                }

                for (int i = 0; i < AI.Length; i++)
                {
                    var c = data[pos + i];
                    if (AI[i] == 'd' ? !char.IsDigit(c) : AI[i] != c)
                    {
                        return false;
                    }
                }

                return true;
            }

            public override string ToString()
            {
                return AI;
            }
        }

        // "AI:length" for fixed, "AI:..length" for variable length values
        private static readonly List<AII> aiis = (
            "00:18 01:14 02:14 10:..20 11:6 12:6 13:6 15:6 16:6 17:6 20:2 21:..20 22:..20 240:..30 241:..30 250:..30 251:..30 252:..30 " +
            "30:..8 310d:6 311d:6 312d:6 313d:6 314d:6 315d:6 316d:6 320d:6 321d:6 322d:6 323d:6 324d:6 325d:6 326d:6 327d:6 328d:6 329d:6 " +
            "330d:6 331d:6 332d:6 333d:6 334d:6 335d:6 336d:6 337d:6 340d:6 341d:6 342d:6 343d:6 344d:6 345d:6 346d:6 347d:6 348d:6 349d:6 " +
            "350d:6 351d:6 352d:6 353d:6 354d:6 355d:6 356d:6 357d:6 360d:6 361d:6 362d:6 363d:6 364d:6 365d:6 366d:6 367d:6 368d:6 369d:6 " +
            "37:..8 390d:..15 391d:..18 392d:..15 393d:..18 400:..30 401:..30 402:17 403:..30 410:13 411:13 412:13 413:13 414:13 415:13 " +
            "420:..20 421:..12 422:3 7001:13 8001:14 8002:..20 8003:..30 8004:..30 8005:6 8006:18 8007:..34 8008:..12 8018:18 8020:..25 " +
            "8100:6 8101:10 8102:2 90:..30 91:..90 92:..90 93:..90 94:..90 95:..90 96:..90 97:..90 98:..90 99:..90")
            .Split(' ')
            .Select(x => x.Split(':'))
            .Select(x => new AII(x[0], int.Parse(x[1].TrimStart('.')), x[1].StartsWith("..")))
            .ToList();

        /// <summary>
        /// Returns the values by AI. A barcode that is not GS1 (unknown AI, too short) gives an empty
        /// dictionary, or an exception with throwException.
        /// </summary>
        public static Dictionary<AII, string> Parse(string data, bool throwException = false)
        {
            var result = new Dictionary<AII, string>();

            try
            {
                // Symbology identifier of the scanner, e.g. "]C1" (GS1-128) or "]d2" (GS1 DataMatrix)
                var pos = data.StartsWith("]") ? 3 : 0;

                while (pos < data.Length)
                {
                    if (data[pos] == GroupSeparator)
                    {
                        pos++;
                        continue;
                    }

                    var aii = aiis.FirstOrDefault(x => x.Matches(data, pos)) ?? throw new FormatException("Unknown GS1 AI at position " + pos + " in " + data);
                    pos += aii.LengthOfAI;

                    var length = aii.LengthOfData;
                    if (aii.FNC1)
                    {
                        var end = data.IndexOf(GroupSeparator, pos);
                        length = Math.Min(length, (end < 0 ? data.Length : end) - pos);
                    }

                    if (length <= 0 || pos + length > data.Length)
                    {
                        throw new FormatException("GS1 AI " + aii.AI + " has no complete value in " + data);
                    }

                    result[aii] = data.Substring(pos, length);
                    pos += length;
                }
            }
            catch (Exception) when (!throwException)
            {
                return new Dictionary<AII, string>();
            }

            return result;
        }
    }
}
