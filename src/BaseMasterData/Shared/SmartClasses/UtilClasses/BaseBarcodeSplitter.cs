/*
 * Abstract base for barcode splitters. Each subclass keeps its own typed part list, exposes it
 * through GetBarcodeParts and SetBarcodeParts, and implements CheckMatch, which fills
 * MatchedBarcodeParts when it succeeds. IsCurrentlyEnabled combines the IsEnabled switch with an
 * optional condition string.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Json;
using Seldanix.Decoding.Scanner;
using Newtonsoft.Json;
using BarcodeType = Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses;

[Serializable]
public abstract class BaseBarcodeSplitter
{

    public string Name;
    public bool IsEnabled = true;
    public string IsEnabledCondition;
    public int? BeforeSplittingCopyBarcodeToSControlId;

    public BarcodeInputMode BarcodeInputMode = BarcodeInputMode.ManualOrScan;

    [JsonIgnoreSerializationIfDefault]
    public List<int> BeforeSplittingClearSControlIds = new List<int>();

    public int? BeforeSplittingActionListId;
    public int? ActionListId;
    public bool PerformEsMode = true;

    [NonSerialized]
    [XmlIgnore]
    [JsonIgnore]
    public List<BaseBarcodePart> MatchedBarcodeParts;

    public bool IsCurrentlyEnabled()
    {
        // Short-circuits: when IsEnabled is false, the condition is not evaluated. A null or empty
        // condition counts as true. Otherwise placeholders are replaced before the condition
        // string is evaluated.
        return IsEnabled && (string.IsNullOrEmpty(IsEnabledCondition) || SmartUtil.EvaluateConditionString(
            SmartUtil.ReplacePlaceholdersWithValues(IsEnabledCondition)));
    }

    public abstract List<BaseBarcodePart> GetBarcodeParts();

    /// <summary>
    /// Implementations cast every item to their own part type, so a part of another subclass makes
    /// ToList throw InvalidCastException.
    /// </summary>
    public abstract void SetBarcodeParts(List<BaseBarcodePart> items);

    public abstract bool CheckMatch(string barcode, BarcodeType barcodeType);
}
