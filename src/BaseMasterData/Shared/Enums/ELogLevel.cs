/*
 * Lists log levels, Debug at 0 through Error at 3 in listed order.
 */
using System;
using NLog;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ELogLevel
    {
        Debug,
        Info,
        Warn,
        Error,
    }
}
