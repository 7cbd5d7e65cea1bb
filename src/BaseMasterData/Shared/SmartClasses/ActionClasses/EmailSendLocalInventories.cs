using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Schickt die erfassten Inventuren als CSV-Datei per E-Mail
    /// </summary>
    [Serializable]
    public class EmailSendLocalInventories : EmailSendLocalCaptures
    {
        public override bool Perform()
        {
            // The inventory plugin config is required, so the action throws before anything is
            // sent if it is absent.
            var pluginConfig = SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.ModuleName == "de.seldanix.inventory");
            if (pluginConfig == null)
                throw new ZalraRixException("Das Inventur-Modul ist nicht konfiguriert!");
            return SendEmail(pluginConfig, null);
        }
    }
}
