/*
 * Shows a page, choosing among three cases. A positive PluginId switches to that plugin's page,
 * after checking that both the plugin and the page exist. A PageId of -1 goes straight to
 * ShowPage. Any other PageId is first checked against the current plugin's pages. Each case throws
 * if a lookup fails, and waits for the navigation task before returning true.
 */
using System;
using System.Linq;
using AndroidCommon;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class GotoPage : IBaseSAction
    {
        public int PageId;

        /// <summary>
        /// The default -1, like any value of 0 or below, keeps navigation inside the current
        /// plugin.
        /// </summary>
        public int PluginId = -1;

        public override bool Perform()
        {
            SmartActivity activity = (SmartActivity) SmartUtil.CurrentSmartForm;

            if (PluginId > 0)
            {
                var plugin = SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.Id == PluginId);
                if (plugin == null)
                {
                    throw new ZalraRixException($"Plugin mit ID {PluginId} nicht gefunden!");
                }
                // The page's control manager is taken from the target plugin, so PageId must be
                // configured in that plugin, not in the current one.
                var scm = plugin.Scms.Find(x => x.PageId == PageId);
                if (scm == null)
                {
                    throw new ZalraRixException($"Page mit ID {PageId} nicht gefunden!");
                }
                activity.ShowPlugin(plugin, scm, null, true).Wait();
            }
            else if (PageId == -1)
            {
                // Here the existence check is skipped and -1 is passed to ShowPage unchanged.
                activity.ShowPage(PageId, SmartUtil.CurrentScm, true).Wait();
            }
            else
            {
                var pageExists = SmartUtil.CurrentPluginConfig.Scms.Any(x => x.PageId == PageId);
                if (!pageExists)
                {
                    throw new ZalraRixException($"Page mit ID {PageId} nicht gefunden!");
                }
                activity.ShowPage(PageId, SmartUtil.CurrentScm, true).Wait();
            }


            return true;
        }
    }
}
