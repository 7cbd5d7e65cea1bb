using System;

namespace BaseMasterData.Shared.Preferences
{
    /// <summary>
    /// HTTP server of the database downloads; the keys get the backend profile appended.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryHttp : SPreferenceEntry
    {
        public string BackendSystemProfile;
        public string HttpHost = "127.0.0.1";
        public bool ShowCloudName;
        public string HttpCloudName;
        public int HttpPort = 80;
        public int HttpTimeout = 15000;
        public bool ShowTestConnectionButton = true;

        public SPreferenceEntryHttp() : base()
        {
            this.Title = "lang:prefHttp";
        }
    }
}
