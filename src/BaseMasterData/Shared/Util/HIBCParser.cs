/*
 * Parses HIBC barcode strings into HIBCBarcode objects. Parse tries the anchored primary pattern
 * first, then the merged pattern (a primary and a secondary joined by '/'), and otherwise treats
 * the whole string as a secondary code. SetPrimary copies named regex groups onto the matching
 * properties. SetSecondary builds its pattern at run time from the prefix and flag characters,
 * with GetExpRegex supplying the date segment and recording EXPFlag. A primary and a secondary
 * scanned separately can be joined with IsMergeable and Merge, and GetExpDateTime reads EXP
 * according to EXPFlag.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using Android.Graphics;
using Java.Interop;

namespace BaseMasterData.Shared.Util
{
    public static class HIBCParser
    {
        #region Enums
        /// <summary>
        /// Primary codes carry LIC, REF and unit of measure; secondary codes carry date, lot or
        /// serial and quantity; Merged holds both in one string joined by '/'.
        /// </summary>
        public enum EHIBCType
        {
            Primary,
            Secondary,
            Merged
        }
        public class HIBCBarcode
        {

            public string RawString { get; set; }
            public EHIBCType HIBCType { get; set; }
            public string LIC { get; set; }
            public string REF { get; set; }
            public string UnitOfMeasure { get; set; }
            public string L { get; set; }
            public string EXP { get; set; }
            /// <summary>
            /// Holds the flag passed to GetExpRegex; stays '\0' when the secondary branch has no
            /// date segment, and GetExpDateTime then throws.
            /// </summary>
            public char EXPFlag { get; set; }
            public string LOT { get; set; }
            public string SN { get; set; }
            public string C { get; set; }
            /// <summary>
            /// Stays 0 unless a '+$$' code carries an '8' or '9' quantity segment.
            /// </summary>
            public int Quantity { get; set; }

            /// <summary>
            /// For flags 0 and 1, MMyy gives the first of the month: EXP "0325" yields 1 March
            /// 2025. ParseExact throws FormatException when EXP does not fit the pattern, and any
            /// other flag, including '7', throws.
            /// </summary>
            public DateTime GetExpDateTime()
            {
                switch (this.EXPFlag)
                {
                    case '0':
                    case '1':
                        return DateTime.ParseExact(this.EXP, "MMyy", CultureInfo.InvariantCulture);
                    case '2':
                        return DateTime.ParseExact(this.EXP, "MMddyy", CultureInfo.InvariantCulture);
                    case '3':
                        return DateTime.ParseExact(this.EXP, "yyMMdd", CultureInfo.InvariantCulture);
                    case '4':
                        return DateTime.ParseExact(this.EXP, "yyMMddHH", CultureInfo.InvariantCulture);
                    case '5':
                        // YYJJJ: the year, then the day of that year (e.g. "25032" is 1 February 2025).
                        return DateTime.ParseExact(this.EXP.Substring(0, 2), "yy", CultureInfo.InvariantCulture)
                            .AddDays(Convert.ToInt32(this.EXP.Substring(2)) - 1);
                    case '6':
                        // YYJJJHH: as flag '5', then the hour.
                        return DateTime.ParseExact(this.EXP.Substring(0, 2), "yy", CultureInfo.InvariantCulture)
                            .AddDays(Convert.ToInt32(this.EXP.Substring(2, 3)) - 1).AddHours(Convert.ToInt32(this.EXP.Substring(5)));
                    default:
                        throw new Exception();
                }
            }
            /// <summary>
            /// After the first check one code is Primary and the other Secondary, so only L
            /// decides; two null L values also compare equal.
            /// </summary>
            public bool IsMergeable(HIBCBarcode otherHIBCBarcode)
            {
                //If one of the barcodes is merged or both have the same type, return false
                if (otherHIBCBarcode.HIBCType == EHIBCType.Merged || this.HIBCType == EHIBCType.Merged || otherHIBCBarcode.HIBCType == this.HIBCType)
                    return false;
                //If one barcode is primary and the other is secondary and L is the same, return true
                if (this.L == otherHIBCBarcode.L)
                    return true;
                //Otherwise, return false
                return false;
            }

            /// <summary>
            /// For reference types, this instance's non-null values take priority over the other
            /// code's values. EXPFlag and Quantity come from the secondary code, and HIBCType is
            /// Merged, whichever of the two codes this instance is.
            /// </summary>
            public HIBCBarcode Merge(HIBCBarcode otherHIBCBarcode)
            {
                var merge = new HIBCBarcode();
                // Copies every public property from this instance when it is non-null, else from
                // the other. Value-type properties box to non-null, so they always come from this
                // instance, which is why the next lines override HIBCType, EXPFlag and Quantity.
                foreach (var prop in typeof(HIBCBarcode).GetProperties())
                {
                    if (prop.GetValue(this) != null)
                        prop.SetValue(merge, prop.GetValue(this));
                    else if (prop.GetValue(otherHIBCBarcode) != null)
                        prop.SetValue(merge, prop.GetValue(otherHIBCBarcode));
                }

                merge.HIBCType = EHIBCType.Merged;
                // Expects one code of each type, as IsMergeable checks; if neither is Primary, the
                // other code is taken as primary anyway.
                var primary = this.HIBCType == EHIBCType.Primary ? this : otherHIBCBarcode;
                var secondary = this.HIBCType == EHIBCType.Secondary ? this : otherHIBCBarcode;
                merge.EXPFlag = secondary.EXPFlag;
                merge.Quantity = secondary.Quantity;

                // Drops the primary's last character (L), and the secondary's leading '+' and its
                // last two characters (L and C), then appends the secondary's C: "+A123REF1X" and
                // "+$$0325LOTXC" give "+A123REF1/$$0325LOTC".
                merge.RawString = 
                    primary.RawString.Substring(0, primary.RawString.Length - 1) + "/" +
                    secondary.RawString.Substring(1, secondary.RawString.Length - 3) + 
                    secondary.C;
                return merge;
            }



        }


        #endregion

        #region Regex
        /// <summary>
        /// Anchored at both ends, and REF is greedy, so it backtracks: "+A123REFND1L" gives REF
        /// "REFND", unit "1" and L "L". SetPrimary then cuts the trailing ND.
        /// </summary>
        private static readonly Regex primaryRegex = new Regex(@"^" + Regex.Escape("+") + @"(?<LIC>[0-9A-Z]{4})(?<REF>[0-9A-Z]{1,18})(?<UnitOfMeasure>([0-9]{1}|ND))(?<L>.{1})$");
        /// <summary>
        /// Has no end anchor and no L group: everything after '/' becomes the secondary group, and
        /// a parsed merged code leaves L unset.
        /// </summary>
        private static readonly Regex mergedRegex =
            new Regex(@"^" + Regex.Escape("+") + @"(?<LIC>[0-9A-Z]{4})(?<REF>[0-9A-Z]{1,18})(?<UnitOfMeasure>([0-9]{1}|ND))" + Regex.Escape(@"/") + @"(?<secondary>.+)");

        /// <summary>
        /// Returns a regular expression segment for the expiration date based on the expiration flag and sets the expiration flag in the HibcBarcode object.
        /// </summary>
        public static string GetExpRegex(char flag, ref HIBCBarcode barcode)
        {
            barcode.EXPFlag = flag;

            // Flags 2 and 3 share a six-digit width; '7' and unknown flags add no date segment but
            // are still stored in EXPFlag.
            switch (flag)
            {
                case '0':
                case '1':
                    return @"(?<EXP>[0-9]{4})";
                case '2':
                    return @"(?<EXP>[0-9]{6})";
                case '3':
                    return @"(?<EXP>[0-9]{6})";
                case '4':
                    return @"(?<EXP>[0-9]{8})";
                case '5':
                    return @"(?<EXP>[0-9]{5})";
                case '6':
                    return @"(?<EXP>[0-9]{7})";
                default:
                    return "";
            }
        }

        #endregion                      

        private static void SetPrimary(Match match, ref HIBCBarcode returnValue)
        {
            returnValue.HIBCType = EHIBCType.Primary;

            // Only groups whose name SmartUtil.GetProperty finds on HIBCBarcode are written.
            foreach (Group group in match.Groups)
            {
                if (SmartUtil.GetProperty(typeof(HIBCBarcode), group.Name) != null)
                {
                    //check for REF to take off ND if needed 
                    if (group.Name == "REF" && group.Value.EndsWith("ND"))
                    {
                        returnValue.SetPropertyValue(group.Name, group.Value.Substring(0, group.Value.Length - 2));
                    }
                    else
                    {
                        returnValue.SetPropertyValue(group.Name, group.Value);
                    }
                }
            }
        }

        public static void SetSecondary(string barcode, ref HIBCBarcode returnValue, bool hasL)
        {
            returnValue.HIBCType = EHIBCType.Secondary;
            var actualBarcode = barcode;
            // Treats the last two characters as L and C, so the prefix checks and flag reads run
            // on the data part only; the pattern itself is matched against the untrimmed
            // actualBarcode.
            barcode = barcode.Substring(0, barcode.Length - 2);

            var secondaryRegex = "^";

            // Longer prefixes are tested first because '+$$+' also starts with '+$$', '+$' and
            // '+', and '+$+' starts with '+$'.
            if (barcode.StartsWith("+$$+"))
            {
                secondaryRegex += Regex.Escape("+$$+");
                barcode = barcode.Substring("+$$+".Length);
                // As with "+$$": flags 2 to 7 stand before the date, and the serial number follows it.
                secondaryRegex += ("234567".IndexOf(barcode[0]) >= 0 ? barcode.Substring(0, 1) : "") + GetExpRegex(barcode[0], ref returnValue);
                secondaryRegex += @"(?<SN>[0-9A-Z-,]{0,18})";
            }
            else if (barcode.StartsWith("+$+"))
            {
                secondaryRegex += Regex.Escape("+$+");
                barcode = barcode.Substring("+$+".Length);
                secondaryRegex += @"(?<SN>[0-9A-Z-,]{0,18})";
            }
            else if (barcode.StartsWith("+$$"))
            {
                secondaryRegex += Regex.Escape("+$$");
                barcode = barcode.Substring("+$$".Length);
                // An optional quantity segment comes first: '8' with two digits or '9' with five.
                // Skipping 3 or 6 characters leaves barcode[0] on the date flag.
                switch (barcode[0])
                {
                    case '8':
                        secondaryRegex += @"8(?<Quantity>[0-9]{2})";
                        barcode = barcode.Substring(3);
                        break;
                    case '9':
                        secondaryRegex += @"9(?<Quantity>[0-9]{5})";
                        barcode = barcode.Substring(6);
                        break;
                }
                // Flags 2 to 7 stand before the date; with 0 or 1 the flag is the first digit of MMYY.
                secondaryRegex += ("234567".IndexOf(barcode[0]) >= 0 ? barcode.Substring(0, 1) : "") + GetExpRegex(barcode[0], ref returnValue);
                secondaryRegex += @"(?<LOT>[0-9A-Z-,]{0,18})";
            }
            else if (barcode.StartsWith("+$"))
            {
                secondaryRegex += Regex.Escape("+$");
                barcode = barcode.Substring("+$".Length);
                secondaryRegex += @"(?<LOT>[0-9A-Z-,]{0,18})";
            }
            else if (barcode.StartsWith("+"))
            {
                secondaryRegex += Regex.Escape("+");
                barcode = barcode.Substring("+".Length);
                // A plain '+' code starts with a YYJJJ date, so flag '5' is fixed here.
                secondaryRegex += GetExpRegex('5', ref returnValue);
                secondaryRegex += @"(?<LOT>[0-9A-Z-,]{0,18})";
            }
            // If no '+' prefix matched, the pattern is only '^' followed by L and C, which then
            // take the first two characters.
            if (hasL)
                secondaryRegex += @"(?<L>.{1})";
            // With no end anchor, the greedy LOT or SN run stops so that L and C take the two
            // characters right after it; when the data fits, these are the string's last two.
            secondaryRegex += @"(?<C>.{1})";
            var match = Regex.Match(actualBarcode, secondaryRegex);
            foreach (Group group in match.Groups)
            {
                if (SmartUtil.GetProperty(typeof(HIBCBarcode), group.Name) != null)
                {
                    // Group values are strings, Quantity's digits included, and are passed
                    // unchanged to SmartUtil.SetPropertyValue.
                    returnValue.SetPropertyValue(group.Name, group.Value);
                }
            }
        }

        public static HIBCBarcode Parse(string barcode)
        {
            // RawString is set before parsing, so even an unmatched string keeps its input.
            var returnValue = new HIBCBarcode { RawString = barcode };
            if (primaryRegex.IsMatch(barcode))
            {
                var match = primaryRegex.Match(barcode);
                SetPrimary(match, ref returnValue);
            }
            else if (mergedRegex.IsMatch(barcode))
            {
                var match = mergedRegex.Match(barcode);
                SetPrimary(match, ref returnValue);
                // Restores the '+' that the merged pattern consumed, so the secondary part goes
                // through the same prefix branches. hasL is false because the secondary half ends
                // with C alone.
                SetSecondary("+" + match.Groups["secondary"].Value, ref returnValue, false);
                // Set last because SetSecondary marks the code Secondary.
                returnValue.HIBCType = EHIBCType.Merged;
            }
            else
            {
                SetSecondary(barcode, ref returnValue, true);
            }
            return returnValue;
        }
    }


}
