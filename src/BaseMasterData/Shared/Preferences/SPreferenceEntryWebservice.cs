/*
 * Preference entry titled by the 'lang:prefWebservice' key that holds web service connection
 * settings: host, backend profile and an optional cloud name.
 */
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SPreferenceEntryWebservice : SPreferenceEntry
    {
        public string BackendSystemProfile;
        public string WsHost;
        public bool ShowCloudName;
        public string WsCloudName;
        /// <summary>
        /// Port defaults to 8280 and both timeouts to 15000. The test-connection button is shown
        /// unless set false.
        /// </summary>
        public int WsPort = 8280;
        public int WsTimeoutReceive = 15000;
        public int WsTimeoutSend = 15000;
        public bool ShowTestConnectionButton = true;

        public SPreferenceEntryWebservice() : base()
        {
            this.Title = "lang:prefWebservice";
        }
    }
}
