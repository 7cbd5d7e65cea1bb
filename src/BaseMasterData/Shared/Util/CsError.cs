using System.Collections.Generic;

namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// Error of a REST answer: code, language key, description, the system it came from, and
    /// the errors that caused it.
    /// </summary>
    public class CsError
    {
        public int? ErrorCode { get; set; }
        public string Key { get; set; }
        public string Description { get; set; }
        public string ErrorSourceType { get; set; }
        public List<CsError> CausedBy { get; set; }
    }
}
