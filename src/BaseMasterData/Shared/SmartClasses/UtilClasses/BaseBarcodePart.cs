/*
 * Abstract configuration for one piece of a split barcode: its Name, optional target page, control
 * or preference key, infilling and fill-up settings, trim characters and a barcode-type override.
 * The splitters in this namespace write the extracted text into MatchedValue and list the part in
 * MatchedBarcodeParts.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util.Json;
using Seldanix.Decoding.Scanner;
using Newtonsoft.Json;
using BarcodeType = Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses;

[Serializable]
public abstract class BaseBarcodePart
{
    public string Name;
    public int? TargetPageId;
    public int? TargetSControlId;

    [JsonIgnoreSerializationIfDefault]
    public string TargetPreferenceKey;

    [JsonIgnoreSerializationIfDefault]
    public string InfillingReplacingString;

    public EInfillingMode InfillingMode;

    [JsonIgnoreSerializationIfDefault]
    public string InfillingPattern;

    public int? FillUpToLength;
    public string FillUpWithChar;
    public EFillUpDirection FillUpDirection;
    public bool AppendEANCheckDigit;
    public bool OverwriteBarcodeType;
    public BarcodeType NewBarcodeType;

    [JsonIgnoreSerializationIfDefault]
    public List<char> TrimStartChars = new List<char>();

    [JsonIgnoreSerializationIfDefault]
    public List<char> TrimEndChars = new List<char>();

    /// <summary>
    /// Per-scan state set by CheckMatch. Binary, XML and JSON serialization all skip it, so saved
    /// configurations do not carry a previous scan's text.
    /// </summary>
    [NonSerialized]
    [XmlIgnore]
    [JsonIgnore]
    public string MatchedValue;
}
