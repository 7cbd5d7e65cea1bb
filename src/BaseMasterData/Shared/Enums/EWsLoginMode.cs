/*
 * Lists web service login modes; Online is 0 and the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EWsLoginMode
    {
        Online,
        OnlineOffline,
    }
}
