/*
 * Lists screen orientations; Auto, at 0, is the default value.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EScreenOrientation
    {
        Auto,
        Portrait,
        Landscape,
    }
}
