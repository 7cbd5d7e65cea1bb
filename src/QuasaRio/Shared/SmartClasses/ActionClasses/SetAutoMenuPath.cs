/*
 * Action that stores the AutoMenuPath preference as the plugin id and page id joined by a dot, so
 * 3 and 12 give "3.12", and always succeeds.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using BaseMasterData.Shared.Util;

    using System;

    [Serializable]
    public class SetAutoMenuPath : IBaseSAction
    {
        public int PluginId;

        public int PageId;

        public override bool Perform()
        {
            SmartUtil.CurrentSmartForm.SetPrefValue(
                "AutoMenuPath",
                this.PluginId + "." + this.PageId);

            return true;
        }
    }
}
