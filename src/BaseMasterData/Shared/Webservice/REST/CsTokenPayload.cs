using System;

namespace BaseMasterData.Shared.Webservice.REST
{
    /// <summary>
    /// Payload of the login token; Exp is its expiry time.
    /// </summary>
    public class CsTokenPayload
    {
        public DateTime? Exp { get; set; }
    }
}
