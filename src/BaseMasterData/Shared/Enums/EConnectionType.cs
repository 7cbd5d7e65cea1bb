/*
 * WsConnection is pinned to 0; HttpConnection and FtpConnection follow as 1 and 2.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EConnectionType
    {
        WsConnection = 0,
        HttpConnection,
        FtpConnection,
    }
}
