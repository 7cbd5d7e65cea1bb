using SQLite;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Text of a language key in one language; LangOverwriteValue, when set, replaces LangValue.
    /// </summary>
    public class CsLanguage : SDataClass
    {
        [Indexed]
        public string LangKey { get; set; }

        [Indexed]
        public string LanguageCode { get; set; }
        public string LangValue { get; set; }
        public string LangOverwriteValue { get; set; }
    }
}
