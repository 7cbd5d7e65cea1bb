/*
 * HIBC barcode part: which HIBC field to take, whether it may be absent, and a format for the
 * expiry date.
 */
using System;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util.Json;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses;

[Serializable]
public class HIBCBarcodePart : BaseBarcodePart
{
    public EHIBCIdentifier HIBCIdentifier;

    public bool IsOptional;

    public string ExpDateFormat;
}
