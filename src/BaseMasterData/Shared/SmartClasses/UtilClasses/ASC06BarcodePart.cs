/*
 * Barcode part keyed by a data identifier; optional parts may be absent from a scan.
 */
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses
{
    [System.Serializable()]
    public class ASC06BarcodePart : BaseBarcodePart
    {
        public EASC06Identifier ASC06Identifier;

        public bool IsOptional;

    }
}
