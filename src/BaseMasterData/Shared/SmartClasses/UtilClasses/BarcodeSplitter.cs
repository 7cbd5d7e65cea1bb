/*
 * Splits barcodes with a regular expression. CheckMatch tests the configured pattern against the
 * scanned text. On a match, it copies each named capture group into the configured part whose Name
 * equals the group name, and collects those parts in the inherited MatchedBarcodeParts list. The
 * listed parts are the configured objects themselves, so each later match overwrites their
 * MatchedValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BaseMasterData.Shared.Util.Json;
using Seldanix.Decoding.Scanner;
using BarcodeType = Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses;

[Serializable]
public class BarcodeSplitter : BaseBarcodeSplitter
{
    [JsonIgnoreSerializationIfDefault]
    public List<BarcodePart> BarcodeParts = new List<BarcodePart>();

    [JsonIgnoreSerializationIfDefault]
    public string RegularExpression;

    [JsonIgnoreSerializationIfDefault]
    public List<BarcodeType> BarcodeTypes = new List<BarcodeType>();

    public override List<BaseBarcodePart> GetBarcodeParts()
    {
        return BarcodeParts.Cast<BaseBarcodePart>().ToList();
    }

    public override void SetBarcodeParts(List<BaseBarcodePart> items)
    {
        BarcodeParts = items.Cast<BarcodePart>().ToList();
    }

    public override bool CheckMatch(string barcode, BarcodeType barcodeType)
    {
        var regex = RegularExpression;
        // A null RegularExpression makes the Regex constructor throw, and nothing here catches it.
        var regexObj = new Regex(regex);
        if (regexObj.IsMatch(barcode))
        {
            var splitter = new Regex(regex);
            // Regex.Split puts captured group text into its output. When the pattern matches from
            // the first character, element 0 is the empty text before the match, so element n
            // holds group n's capture. For example, ^(?<a>[A-Z]+)(?<b>\d+)$ on "AB12" gives "",
            // "AB", "12", "".
            var parts = splitter.Split(barcode);

            var groupNamesList = splitter.GetGroupNames().ToList();
            MatchedBarcodeParts = new List<BaseBarcodePart>();

            foreach (var barcodePart in BarcodeParts.Where(x => groupNamesList.Contains(x.Name)))
            {
                barcodePart.MatchedValue = parts[splitter.GroupNumberFromName(barcodePart.Name)];
                MatchedBarcodeParts.Add(barcodePart);
            }

            return true;
        }

        return false;
    }
}
