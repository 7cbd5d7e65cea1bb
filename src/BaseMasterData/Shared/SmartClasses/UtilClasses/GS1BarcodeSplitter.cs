/*
 * Splits GS1 barcodes by application identifier. CheckMatch optionally escapes the barcode and
 * parses it with GS1Parser. For each configured part that has an identifier, it finds the matching
 * AI, reformats date AIs and stores the text in MatchedValue. A missing required part or any
 * exception yields false. Otherwise the result compares the number of matched parts with the
 * number of required ones.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Json;
using Seldanix.Decoding.Scanner;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses;

[Serializable]
public class GS1BarcodeSplitter : BaseBarcodeSplitter
{
    /// <summary>
    /// Identifiers treated as dates; only these get the DateFormat conversion below.
    /// </summary>
    [BaseConfig(EBaseConfigAttributeVisibility.Invisible)]
    public static List<EGS1Identifier> DateGs1Identifieres = new List<EGS1Identifier>
    {
        EGS1Identifier.ExpiryDate_JJMMDD_17,
        EGS1Identifier.MinimumDurabilityDate_JJMMDD_15,
        EGS1Identifier.PackingDate_JJMMDD_13,
        EGS1Identifier.DueDate_JJMMDD_12,
        EGS1Identifier.ProducerDate_JJMMDD_11,

    };
    
    public List<GS1BarcodePart> BarcodeParts = new List<GS1BarcodePart>();

    public bool UseEscapeChars;

    public override List<BaseBarcodePart> GetBarcodeParts()
    {
        return BarcodeParts.Cast<BaseBarcodePart>().ToList();
    }

    public override void SetBarcodeParts(List<BaseBarcodePart> items)
    {
        BarcodeParts = items.Cast<GS1BarcodePart>().ToList();
    }

    public override string ToString()
    {
        return "GS1 Barcode Splitter";
    }

    public override bool CheckMatch(string barcode, Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType barcodeType)
    {
        if (UseEscapeChars)
        {
            barcode = SmartHelper.EscapeChars(barcode);
        }

        // Barcodes the scanner reports as non-GS1 are still parsed when they are longer than 14
        // characters.
        if (!DecodeEventArgs.IsGS1(barcodeType) && barcode.Length <= 14)
        {
            return false;
        }

        try
        {
            var parsedBarcode = GS1Parser.Parse(barcode, false);

            MatchedBarcodeParts = new List<BaseBarcodePart>();

            foreach (var barcodePart in BarcodeParts.Where(x => x.GS1Identifier != default(EGS1Identifier)))
            {
                // Pairs parts and AIs by enum name suffix: ExpiryDate_JJMMDD_17 pairs with AI
                // "17". The underscore keeps AI "7" from matching "_17". When no AI matches, the
                // result is the default pair.
                var parsedBarcodePart = parsedBarcode.FirstOrDefault(x => barcodePart.GS1Identifier.ToString().EndsWith("_" + x.Key.AI));

                if (parsedBarcodePart.Equals(default(KeyValuePair<GS1Parser.AII, string>)) && !barcodePart.IsOptional)
                {
                    return false;
                }

                // An optional AI that the code does not carry is skipped.
                if (parsedBarcodePart.Equals(default(KeyValuePair<GS1Parser.AII, string>)))
                {
                    continue;
                }

                if (barcodePart.GS1Identifier
                        .In(DateGs1Identifieres) &&
                    !string.IsNullOrEmpty(barcodePart.DateFormat) &&
                    parsedBarcodePart.Value != null)
                {
                    var value = parsedBarcodePart.Value;

                    // A day of 00 becomes day 01, e.g. "251200" becomes "251201", so yyMMdd
                    // parsing accepts it.
                    if (value.EndsWith("00"))
                    {
                        value = value.Substring(0, 4) + "01";
                    }

                    DateTime date;
                    // If yyMMdd fails, the value is read as yyyyMM. If that also fails, the outer
                    // catch returns false.
                    try
                    {
                        date = DateTime.ParseExact(value, "yyMMdd", CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                        date = DateTime.ParseExact(value, "yyyyMM", CultureInfo.InvariantCulture);
                    }


                    barcodePart.MatchedValue = date.ToString(barcodePart.DateFormat);
                }
                else
                {
                    barcodePart.MatchedValue = parsedBarcodePart.Value;
                }

                MatchedBarcodeParts.Add(barcodePart);
            }

            // Compares counts only. Example: required A (AI 10), required B (default identifier,
            // so the loop skips it) and optional C (AI 17). A and C matched gives 2 ≥ 2, true; A
            // alone gives false.
            return MatchedBarcodeParts.Count >= BarcodeParts.FindAll(x => !x.IsOptional).Count;
        }
        catch
        {
            return false;
        }
    }
}
