using System;

namespace BaseMasterData.Shared.Webservice.REST
{
    /// <summary>
    /// Has no members, so an instance holds no data of its own.
    /// </summary>
    [Serializable]
    public class SessionUpdate
    {
    }
}
