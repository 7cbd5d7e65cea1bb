/*
 * Lists email app choices; AnyApp, at 0, is the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EEmailAppType
    {
        AnyApp,
        AnyEmailApp,
        Gmail,
        CustomEmailApp,
    }
}
