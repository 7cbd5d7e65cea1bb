/*
 * GS1 barcode part that adds the application identifier to read, an optional flag and a date
 * format.
 */
using System;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util.Json;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses;

[Serializable]
public class GS1BarcodePart : BaseBarcodePart

{
    public EGS1Identifier GS1Identifier;

    public bool IsOptional;

    public string DateFormat;
}
