/*
 * Turns EAN-13 scans that match no known product EAN into a substitute product EAN plus a price.
 * CheckMatch tries three patterns in order: two fixed prefix families each map to a fixed dummy
 * EAN, and a general pattern rebuilds an EAN from the first six characters and requires that
 * product to exist. In each case the price digits are read as cents and written back as a decimal
 * in the current culture. Configured BarcodeParts whose Name equals a group name then receive that
 * group's value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using Seldanix.Decoding.Scanner;

using BaseMasterData.Shared.Util;
using Android.Graphics;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses
{
    [System.Serializable()]
    public class BelnoNoBarcodeSplitter : BarcodeSplitter
    {

        /// <summary>
        /// 3 prefix digits, 5 skipped, 4 price digits and 1 check character make up the 13
        /// characters.
        /// </summary>
        private readonly Regex presseVollRegex = new Regex(@"^(?<WGR>(414|434)).{5}(?<Preis>.{4}).$");

        private readonly Regex presseErmRegex = new Regex(@"^(?<WGR>(419|439)).{5}(?<Preis>.{4}).$");

        /// <summary>
        /// 6 characters become the product part, then 1 skipped, 5 price digits and 1 check
        /// character, again 13 in all.
        /// </summary>
        private readonly Regex wgrRegex = new Regex(@"^(?<WGR>.{6}).(?<Preis>.{5}).$");

        /// <summary>
        /// Prüft, ob der Barcode eine Presse voll oder Presse ermässigt ist, und ersetzt dann die EAN in den Barcodeparts
        /// </summary>
        /// <param name="barcode"></param>
        /// <param name="barcodeType"></param>
        /// <returns></returns>
        public override bool CheckMatch(string barcode, Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType barcodeType)
        {
            // Single quotes are doubled inside the SQL filter literal, and a scan equal to an
            // existing product EAN is left unsplit.
            if (barcodeType != Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType.EAN13 ||
                DataAccess.Exists<Data.CsProduct>("ean = '" + barcode.Replace("'", "''") + "'"))
                return false;

            //PresseVoll
            if (presseVollRegex.IsMatch(barcode))
            {
                // Split puts the text before the match at index 0, empty here because the pattern
                // is anchored, then each captured group in number order, so group number n sits at
                // index n.
                string[] split = presseVollRegex.Split(barcode);
                List<string> groupNamesList = presseVollRegex.GetGroupNames().ToList();

                split[presseVollRegex.GroupNumberFromName("WGR")] = "153463"; //EAN von Dummyartikel PresseVoll ohne Preis

                var price = split[presseVollRegex.GroupNumberFromName("Preis")];
                // Example: price digits "0250" parse to 250, giving 2.5, written as "2.5" or "2,5"
                // depending on the culture; non-digit characters make int.Parse throw.
                double preis = int.Parse(price) / 100.0;
                var groupValue = preis.ToString(SmartUtil.CurrentCulture);
                split[presseVollRegex.GroupNumberFromName("Preis")] = groupValue;

                MatchedBarcodeParts = new List<BaseBarcodePart>();

                // Only parts named like a group, such as "WGR" or "Preis", receive values, and
                // their shared MatchedValue fields are overwritten.
                foreach (var bp in BarcodeParts.Where(x => groupNamesList.Contains(x.Name)))
                {
                    bp.MatchedValue = split[presseVollRegex.GroupNumberFromName(bp.Name)];
                    MatchedBarcodeParts.Add(bp);
                }
                return true;
            }

            //PresseErmässigt
            if (presseErmRegex.IsMatch(barcode))
            {
                string[] split = presseErmRegex.Split(barcode);
                List<string> groupNamesList = presseErmRegex.GetGroupNames().ToList();

                split[presseErmRegex.GroupNumberFromName("WGR")] = "153462"; //EAN von Dummyartikel PresseErmässigt ohne Preis

                var price = split[presseErmRegex.GroupNumberFromName("Preis")];
                double preis = int.Parse(price) / 100.0;
                var groupValue = preis.ToString(SmartUtil.CurrentCulture);
                split[presseErmRegex.GroupNumberFromName("Preis")] = groupValue;

                MatchedBarcodeParts = new List<BaseBarcodePart>();

                foreach (var bp in BarcodeParts.Where(x => groupNamesList.Contains(x.Name)))
                {
                    bp.MatchedValue = split[presseErmRegex.GroupNumberFromName(bp.Name)];
                    MatchedBarcodeParts.Add(bp);
                }
                return true;
            }

            if (wgrRegex.IsMatch(barcode))
            {
                string[] split = wgrRegex.Split(barcode);
                List<string> groupNamesList = wgrRegex.GetGroupNames().ToList();

                string wgr = split[wgrRegex.GroupNumberFromName("WGR")];
                // The check digit is computed over the six characters left-padded with zeros to
                // 13, and the seven-character result must exist as a product EAN.
                string ean = wgr + SmartHelper.CalculateEANCheckDigit(wgr.PadLeft(13, '0'));
                if (!DataAccess.Exists<Data.CsProduct>("ean = '" + ean.Replace("'", "''") + "'"))
                    return false;

                split[wgrRegex.GroupNumberFromName("WGR")] = ean;

                var price = split[wgrRegex.GroupNumberFromName("Preis")];
                double preis = int.Parse(price) / 100.0;
                var groupValue = preis.ToString(SmartUtil.CurrentCulture);
                split[wgrRegex.GroupNumberFromName("Preis")] = groupValue;

                MatchedBarcodeParts = new List<BaseBarcodePart>();

                foreach (var bp in BarcodeParts.Where(x => groupNamesList.Contains(x.Name)))
                {
                    bp.MatchedValue = split[wgrRegex.GroupNumberFromName(bp.Name)];
                    MatchedBarcodeParts.Add(bp);
                }
                return true;
            }

            // An EAN-13 that fits none of the three patterns is not split.
            return false;
        }

    }
}
