namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Language offered for selection, with its flag image.
    /// </summary>
    public class CsLanguageSetting : SDataClass
    {
        public string LanguageCode { get; set; }
        public string LanguageName { get; set; }
        public string CountryFlagName { get; set; }
    }
}
