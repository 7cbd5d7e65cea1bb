using System;

namespace BaseMasterData.Shared.Preferences
{
    /// <summary>
    /// FTP server for import, export and article images; one set of keys for all profiles.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryFtp : SPreferenceEntry
    {
        /// <summary>
        /// The defaults point at the local loopback address on the standard FTP control port 21.
        /// </summary>
        public string FtpHost = "127.0.0.1";
        public int FtpPort = 21;
        public int FtpTimeout = 15000;
        public string FtpUsername;
        public string FtpPassword;
        public bool FtpUseActiveConnection;
        public bool FtpUseTempDirectory;
        /// <summary>
        /// Each Show flag belongs to the path or button after it, and all of them default to shown.
        /// </summary>
        public bool ShowFtpServerMasterdataImagesPath = true;
        public string FtpServerMasterdataImagesPath;
        public bool ShowFtpServerImportPath = true;
        public string FtpServerImportPath;
        public bool ShowFtpServerExportPath = true;
        public string FtpServerExportPath;
        public bool ShowFtpTestConnectionButton = true;

        public SPreferenceEntryFtp() : base()
        {
            this.Title = "FTP";
        }
    }
}
