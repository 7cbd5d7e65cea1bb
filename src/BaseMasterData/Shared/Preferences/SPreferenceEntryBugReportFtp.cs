using System;

namespace BaseMasterData.Shared.Preferences
{
    /// <summary>
    /// FTP server that receives the bug reports; its keys start with "bugReportFtp".
    /// </summary>
    [Serializable]
    public class SPreferenceEntryBugReportFtp : SPreferenceEntry
    {
        public string FtpHost = "127.0.0.1";
        public int FtpPort = 21;
        public int FtpTimeout = 15000;
        public string FtpUsername;
        public string FtpPassword;
        public bool ShowFtpPath = true;
        public string FtpPath;
        public bool ShowFtpTestConnectionButton = true;

        public SPreferenceEntryBugReportFtp() : base()
        {
            this.Title = "Fehlerbericht FTP";
        }
    }
}
