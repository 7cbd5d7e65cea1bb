/*
 * Splits HIBC barcodes. CheckMatch accepts only text starting with "+" and parses it with
 * HIBCParser. For each configured part that has an identifier, it reads the parsed value named
 * after the enum value. A found value, or an expiry date formatted with ExpDateFormat, goes into
 * MatchedValue, and the part is added to MatchedBarcodeParts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using Seldanix.Decoding.Scanner;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses;

[Serializable]
public class HIBCBarcodeSplitter : BaseBarcodeSplitter
{
    public List<HIBCBarcodePart> BarcodeParts = new List<HIBCBarcodePart>();

    public override List<BaseBarcodePart> GetBarcodeParts()
    {
        return BarcodeParts.Cast<BaseBarcodePart>().ToList();
    }

    public override void SetBarcodeParts(List<BaseBarcodePart> items)
    {
        BarcodeParts = items.Cast<HIBCBarcodePart>().ToList();
    }

    public override string ToString()
    {
        return "HIBC Barcode Splitter";
    }

    public override bool CheckMatch(string barcode, Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType barcodeType)
    {
        // Rejects the barcode before parsing; text without the leading "+" never reaches
        // HIBCParser.
        if (!barcode.StartsWith("+"))
        {
            return false;
        }
            
        // No try block surrounds parsing or date conversion, so their exceptions reach the caller
        // instead of becoming false.
        var hibcBarcode = HIBCParser.Parse(barcode);

        MatchedBarcodeParts = new List<BaseBarcodePart>();

        foreach (var barcodePart in BarcodeParts.Where(x => x.HIBCIdentifier != EHIBCIdentifier.None))
        {
            // The enum value's name selects the value, e.g. EXP reads the parsed EXP value. A null
            // value leaves the part unmatched, and its MatchedValue keeps whatever an earlier scan
            // left there.
            if (hibcBarcode.GetPropertyValue(barcodePart.HIBCIdentifier.ToString()) != null)
            {
                if (barcodePart.HIBCIdentifier == EHIBCIdentifier.EXP && !string.IsNullOrEmpty(barcodePart.ExpDateFormat))
                {
                    DateTime testDate = hibcBarcode.GetExpDateTime();
                    barcodePart.MatchedValue = testDate.ToString(barcodePart.ExpDateFormat);
                }
                else
                {
                    barcodePart.MatchedValue = hibcBarcode.GetPropertyValue(barcodePart.HIBCIdentifier.ToString()).ToString();
                }

                MatchedBarcodeParts.Add(barcodePart);
            }
        }

        // Every required part with an identifier must have matched. Optional parts that matched also
        // count toward the total, which must reach the number of required parts.
        return BarcodeParts.Where(x => !x.IsOptional && x.HIBCIdentifier != EHIBCIdentifier.None).All(x => MatchedBarcodeParts.Contains(x))
            && MatchedBarcodeParts.Count >= BarcodeParts.FindAll(x => !x.IsOptional).Count;
    }
}
