using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.Webservice.REST
{
    /// <summary>
    /// Envelope of a REST answer: the data, or the error.
    /// </summary>
    public class CsResponse
    {
        public object Data { get; set; }
        public CsError Error { get; set; }
    }
}
