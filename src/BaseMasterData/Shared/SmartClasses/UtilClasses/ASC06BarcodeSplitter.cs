/*
 * Matches ISO 15434 format-06 barcodes and pulls out the identifier fields that configured parts
 * ask for. CheckMatch removes the envelope, splits the content on GS into prefixed fields, and
 * copies each requested field into its part's MatchedValue and into MatchedBarcodeParts.
 * GetBarcodeParts and SetBarcodeParts convert the typed list to and from the base part type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Seldanix.Decoding.Scanner;

using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses
{
    [Serializable()]
    public class ASC06BarcodeSplitter : BaseBarcodeSplitter
    {
        public List<ASC06BarcodePart> BarcodeParts = new List<ASC06BarcodePart>();

        public override List<BaseBarcodePart> GetBarcodeParts()
        {
            return BarcodeParts.Cast<BaseBarcodePart>().ToList();
        }

        /// <summary>
        /// Every item must be an ASC06BarcodePart; Cast throws InvalidCastException on any other
        /// part type.
        /// </summary>
        public override void SetBarcodeParts(List<BaseBarcodePart> items)
        {
            BarcodeParts = items.Cast<ASC06BarcodePart>().ToList();
        }


        public override string ToString()
        {
            return "ASC 06 nach ISO15434 Barcode Splitter";
        }

        public override bool CheckMatch(string barcode, Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType barcodeType)
        {
            // The pattern expects "[)>", RS, "06", the content, RS, EOT; the greedy content group
            // runs up to the final RS.
            var regexASC06 = new System.Text.RegularExpressions.Regex(
                   "^" + System.Text.RegularExpressions.Regex.Escape("[)>") +
                   @"\u001E06(?<content>.*)" +
                   @"\u001E" +
                   @"\u0004$");

            // Only non-Datamatrix codes are rejected on a failed match; a Datamatrix code goes on
            // with empty content, so it yields no fields.
            if (barcodeType != Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType.Datamatrix && !regexASC06.IsMatch(barcode))
                return false;


            string content = regexASC06.Match(barcode).Groups["content"].Value;

            var splittedContent = new Dictionary<EASC06Identifier, string>();

            // Example: content "9N4711" GS "S0815" gives ProductCode "4711" and SerialNumber
            // "0815"; other prefixes are ignored, and a repeated identifier makes Add throw.
            foreach (string gs in content.Split('\u001D'))
            {
                if (gs.StartsWith("9N"))
                    splittedContent.Add(EASC06Identifier.ProductCode_9N, gs.Substring(2));
                else if (gs.StartsWith("S"))
                    splittedContent.Add(EASC06Identifier.SerialNumber_S, gs.Substring(1));
                else if (gs.StartsWith("1T"))
                    splittedContent.Add(EASC06Identifier.BatchNumber_1T, gs.Substring(2));
                else if (gs.StartsWith("D"))
                    splittedContent.Add(EASC06Identifier.ExpiryDate_D, gs.Substring(1));
            }


            MatchedBarcodeParts = new List<BaseBarcodePart>();
            foreach (ASC06BarcodePart barcodePart in BarcodeParts.Where(x => x.ASC06Identifier != default))
            {
                // Parts with an unset identifier were filtered out, so a found entry never equals
                // the default pair.
                KeyValuePair<EASC06Identifier, string> matchedKey = splittedContent.FirstOrDefault(x => barcodePart.ASC06Identifier == x.Key);
                // A configured identifier missing from the barcode fails the whole match unless
                // the part is optional.
                if (matchedKey.Equals(default(KeyValuePair<EASC06Identifier, string>)))
                {
                    if (barcodePart.IsOptional)
                        continue;
                    return false;
                }

                barcodePart.MatchedValue = matchedKey.Value;
                MatchedBarcodeParts.Add(barcodePart);
            }

            // Matched optional parts also count toward the number of non-optional parts that must
            // be reached.
            return MatchedBarcodeParts.Count >= BarcodeParts.FindAll(x => !x.IsOptional).Count;
        }

    }
}
