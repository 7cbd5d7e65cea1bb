using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Exportiert die Erfassungen des aktuellen Moduls als Datei auf den FTP-Server
    /// </summary>
    [Serializable]
    public class FtpExportData : IBaseSAction
    {
        public bool AskUserBeforeSending = true;
        /// <summary>
        /// Without a condition the processed items of the current module are exported.
        /// </summary>
        public string Where;
        public bool CheckIfCustomerNoIsEmpty;

        public override bool Perform()
        {
            return SmartUtilFtp.FtpSendLocal(this, SmartUtil.CurrentPluginConfig, SmartUtil.CurrentScm?.ModuleId, SmartUtil.ReplacePlaceholdersWithValues(Where), CheckIfCustomerNoIsEmpty).Result;
        }
    }
}
