/*
 * Empty part type that the auto-ident splitter uses for its single match.
 */
using System;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses
{
    [System.Serializable()]
    public class AutoIdentBarcodePart : BaseBarcodePart
    {
    }
}
