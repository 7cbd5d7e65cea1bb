namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Product text in another language.
    /// </summary>
    public class CsProductLanguage : SDataClass
    {
        public string ProductWsId { get; set; }
        public string LanguageCode { get; set; }
    }
}
