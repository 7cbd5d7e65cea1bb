/*
 * Accepts eight-character Interleaved 2 of 5 or ITF barcodes whose first digit equals a check
 * digit computed over the other seven. Other lengths or types return false. A wrong check digit
 * throws ZalraRixException instead of returning false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Json;
using Seldanix.Decoding.Scanner;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses;

[Serializable]
public class HiltesBarcodeSplitter : BaseBarcodeSplitter
{
    public List<BarcodePart> BarcodeParts = new List<BarcodePart>();

    public override List<BaseBarcodePart> GetBarcodeParts()
    {
        return BarcodeParts.Cast<BaseBarcodePart>().ToList();
    }

    public override void SetBarcodeParts(List<BaseBarcodePart> items)
    {
        BarcodeParts = items.Cast<BarcodePart>().ToList();
    }

    public override bool CheckMatch(string barcode, Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType barcodeType)
    {
        if (barcode.Length != 8 || barcodeType.NotIn(Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType.Code25Interleaved,
                Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType.ITF))
        {
            return false;
        }

        // int.Parse throws FormatException for any non-digit character, both here and in the check
        // digit calculation.
        if (int.Parse(barcode[0].ToString()) == CalculateHiltesCheckDigit(barcode.Substring(1)))
        {
            return true;
        }

        throw new ZalraRixException("Falsche Prüfziffer!");
    }

    /// <summary>
    /// Weights run from the string length down to 1. The products are summed, then reduced mod 100,
    /// mod 11 and mod 10. For "1234567": 7+12+15+16+15+12+7 = 84, and 84 mod 11 = 7, so "71234567"
    /// passes.
    /// </summary>
    public int CalculateHiltesCheckDigit(string barcode)
    {
        var digits = barcode.Select(c => int.Parse(c.ToString())).ToList();
        var weigths = new List<int>();

        for (var i = barcode.Length; i > 0; i--)
        {
            weigths.Add(i);
        }

        var products = new List<int>();

        for (var i = 0; i < barcode.Length; i++)
        {
            products.Add(digits[i] * weigths[i]);
        }

        var sum = products.Sum();

        var part1 = sum % 100;
        var part2 = part1 % 11;
        var part3 = part2 % 10;

        return part3;
    }
}
