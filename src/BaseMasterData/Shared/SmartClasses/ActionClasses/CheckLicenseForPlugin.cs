/*
 * Action that looks up the project plugin configuration whose Id equals PluginId and returns the
 * licence check result, blocking on the asynchronous check through Result.
 */
using System;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class CheckLicenseForPlugin : IBaseSAction
    {
        public int PluginId;

        public override bool Perform()
        {
            // Find returns null when no configuration has this Id, and that null is passed to the
            // licence check as it is.
            return SmartUtilLicense.CheckLicenseForPlugin(SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.Id == PluginId)).Result;
        }
    }
}
