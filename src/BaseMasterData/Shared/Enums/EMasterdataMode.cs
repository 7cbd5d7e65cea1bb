/*
 * Lists masterdata modes; NotMandatory, at 0, is the default value.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EMasterdataMode
    {
        NotMandatory,
        Foundling,
        Mandatory,
    }
}
