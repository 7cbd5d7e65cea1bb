/*
 * Lists the app design choices, numbered 0 to 2; Legacy is the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EAppDesign
    {
        Legacy,
        MaterialDesignV1,
        MaterialDesignV2,
    }
}
