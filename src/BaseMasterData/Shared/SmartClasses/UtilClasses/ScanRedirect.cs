/*
 * Rule for redirecting a scanned barcode to a target control. CheckMatch applies its filters in
 * this order: an optional GS1 parse check, an optional condition string, the required regular
 * expression, then the list of allowed barcode types. The first filter that fails returns false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Util;
using Seldanix.Decoding.Scanner;
using BarcodeType = Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses;

[Serializable]
public class ScanRedirect
{
    [BaseConfig(EBaseConfigAttributeCategory.Identity,
        visibility: EBaseConfigAttributeVisibility.Visible,
        triggerGui: EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
    [Description("Die ID des ScanRedirects")]
    public int Id;
    
    [BaseConfig(EBaseConfigAttributeCategory.Other, triggerGui: EBaseConfigAttributeTriggerGUI.RebuildPreviewAndTreeViewAndAttributeList)]
    public string Name;
    public string RegularExpression;
    public int? TargetSControlId;
    [Description("Redirected nur GS1-Bacrcodes, wenn aktiviert. Weitere Bedingungen werden dennoch geprüft.")]
    public bool GS1;
    public List<BarcodeType> BarcodeTypes = new List<BarcodeType>();
    public string RedirectCondition;

    public bool CheckMatch(string barcode, BarcodeType barcodeType)
    {
        // With GS1 set, a parse that yields no elements rejects the barcode. This call has no try
        // block around it.
        if (GS1)
        {
            var res = GS1Parser.Parse(barcode, false);

            if (res.Count == 0)
            {
                return false;
            }
        }

        // A null or empty condition passes. Otherwise placeholders are replaced before evaluation,
        // as in BaseBarcodeSplitter.IsCurrentlyEnabled.
        if (string.IsNullOrEmpty(RedirectCondition) ||
            SmartUtil.EvaluateConditionString(SmartUtil.ReplacePlaceholdersWithValues(RedirectCondition)))
        {
            // IsMatch searches anywhere in the text unless the pattern is anchored, e.g. "\d{4}"
            // matches any barcode containing four digits. A null RegularExpression throws.
            if (new Regex(RegularExpression).IsMatch(barcode))
            {
                // An empty BarcodeTypes list accepts every barcode type.
                return BarcodeTypes.Count == 0 || BarcodeTypes.Contains(barcodeType);
            }
        }

        return false;
    }


}
