/*
 * Recognises parcel-carrier barcodes by symbology, length, prefix and check digit, and reports
 * which carrier fits. CheckMatch first checks a preference, then reads two optional controls: one
 * holds a carrier name that must be in the known list, the other can force a throw on a mismatch.
 * Each rule that fits adds a carrier name. No hits give false, one hit gives a single part aimed
 * at the carrier control, and several hits give true with MatchedBarcodeParts set to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using Seldanix.Decoding.Scanner;

using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses
{
    [System.Serializable()]
    public class AutoIdentBarcodeSplitter : BaseBarcodeSplitter
    {

        public List<BarcodePart> BarcodeParts = new List<BarcodePart>();

        /// <summary>
        /// Muss ein ListSControl mit dem KEP-Dienst verknüpft werden, nach welchem die Datacarrier gefiltert werden sollen
        /// </summary>
        public int? FreightCarrierSControlId;

        /// <summary>
        /// EIn Dropdown-Steuerelement, auf welchen der KEP-Dienst vorausgewählt werden soll, der KEP-Dienst kann nicht geändert werden
        /// </summary>
        public int? FixSControlId;

        public override List<BaseBarcodePart> GetBarcodeParts()
        {
            return BarcodeParts.Cast<BaseBarcodePart>().ToList();
        }

        /// <summary>
        /// Every item must be a BarcodePart; Cast throws on any other part type.
        /// </summary>
        public override void SetBarcodeParts(List<BaseBarcodePart> items)
        {
            BarcodeParts = items.Cast<BarcodePart>().ToList();
        }

        public override bool CheckMatch(string barcode, Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType barcodeType)
        {
            // The preference defaults to true, so recognition stays on unless it is turned off.
            if (!SmartUtil.CurrentSmartForm.GetPrefValue("autoIdentFreightCarrierBarcodesEnabled", true))
                return false;

            // This list only checks the carrier control's input; the rules below add names on
            // their own.
            var freightCarriers = new List<string>()
            {
                "DHL",
                "DPD",
                "FedEx",
                "GLS",
                "Hermes",
                "Johann Fischer",
                "TNT Express",
                "UPS"
            };

            // Falls gefixten KEP-Dienst verwenden
            string fixISSCName = FixSControlId > 0 ? SmartUtil.FindSControl(null, null, FixSControlId.Value).CurrentInput : null;

            // Falls KEP-Dienst-SControl gesetzt ist, gegen den KEP-Dienst vergleichen
            string currentISSCName = FreightCarrierSControlId > 0 ? SmartUtil.FindSControl(null, null, FreightCarrierSControlId.Value).CurrentInput : null;
            // A carrier control holding a name outside the list rejects every scan, while an empty
            // or null input applies no filter.
            if (!string.IsNullOrEmpty(currentISSCName) && !freightCarriers.Contains(currentISSCName))
                return false;

            barcode = barcode.EscapeChars();

            var currentMatches = new List<string>();

            // Because && binds tighter than ||, these are two separate rules: an Interleaved 2 of
            // 5 code of 12 to 14 characters whose last character equals the check digit of its
            // first 11, or a Code128 code of "JJD" plus 16 to 20 characters.
            if (
                barcodeType == DecodeEventArgs.BarcodeType.Code25Interleaved &&
                new Regex(@"^.{12,14}$").IsMatch(barcode) &&
                barcode.Last() == SmartHelper.CalculateDHLCheckDigit(barcode.Substring(0, 11))
                ||
                barcodeType == DecodeEventArgs.BarcodeType.Code128 &&
                new Regex(@"^JJD.{16,20}$").IsMatch(barcode)
            )
                currentMatches.Add("DHL");

            if (barcodeType == DecodeEventArgs.BarcodeType.Code128 &&
                new Regex(@"^%.{27}$").IsMatch(barcode))
                currentMatches.Add("DPD");

            if (barcodeType.In(DecodeEventArgs.BarcodeType.Code128, DecodeEventArgs.BarcodeType.EAN128)
                &&
                new Regex(@"^96.{19,}$").IsMatch(barcode))
                currentMatches.Add("FedEx");

            // Needs exactly 12 characters, with the check digit over the first 11 characters, so
            // it overlaps the 12-character case above.
            if (
                barcodeType == DecodeEventArgs.BarcodeType.Code25Interleaved
                &&
                new Regex(@"^.{12}$").IsMatch(barcode)
                &&
                barcode.Last() == SmartHelper.CalculateGLSCheckDigit(barcode.Substring(0, 11))
            )
                currentMatches.Add("GLS");

            if (barcodeType == DecodeEventArgs.BarcodeType.Code128 &&
                new Regex(@"^H10.{17}$").IsMatch(barcode))
                currentMatches.Add("Hermes");

            // Example: a 14-character Interleaved 2 of 5 code that also passes the check digit
            // rule above collects three names, so no part is returned.
            if (barcodeType == DecodeEventArgs.BarcodeType.Code25Interleaved &&
                new Regex(@"^.{14}$").IsMatch(barcode))
                currentMatches.AddRange(new string[] { "GLS", "Hermes" });

            // Every Code93 scan matches, whatever it contains.
            if (barcodeType == DecodeEventArgs.BarcodeType.Code93)
                currentMatches.Add("Johann Fischer");

            if (barcodeType == DecodeEventArgs.BarcodeType.Code128 &&
                new Regex(@"^\d{28}$").IsMatch(barcode))
                currentMatches.Add("TNT Express");

            if (
                barcodeType.In(DecodeEventArgs.BarcodeType.Code128, DecodeEventArgs.BarcodeType.EAN128)
            )
            {
                // Either "1Z" plus 16 characters, 18 in all as in the sample, or any 34-character
                // code.
                if ( // 1Z49A6872022125596
                    new Regex(@"^1Z.{16}$").IsMatch(barcode)
                    ||
                    new Regex(@"^.{34}$").IsMatch(barcode)
                )
                    currentMatches.Add("UPS");
            }

            // Before the part is built, an input of exactly "True" in the fix control, together
            // with a carrier name that no rule produced, throws instead of returning.
            if (currentMatches.Count == 0)
                return false;

            // Wenn ein fixer KEP-Dienst gesetzt ist, diesen nun vergleichen, ist nur 1
            if (fixISSCName == "True" && !string.IsNullOrEmpty(currentISSCName) && !currentMatches.Contains(currentISSCName))
                throw new Util.ZalraRixException($"Es können nur Pakete für KEP-Dienst '{currentISSCName}' gescannt werden!");


            // With two or more hits the carrier is ambiguous, so no part is returned even though
            // the method returns true.
            MatchedBarcodeParts = currentMatches.Count == 1 ? new List<BaseBarcodePart>()
            {
                new AutoIdentBarcodePart()
                {
                    // The part carries the carrier control's id so the matched name can be tied to
                    // that control.
                    Name = "KEP-Dienst",
                    MatchedValue = currentMatches[0],
                    TargetSControlId = FreightCarrierSControlId,
                }
            } : null;
            return true;

        }
    }
}
