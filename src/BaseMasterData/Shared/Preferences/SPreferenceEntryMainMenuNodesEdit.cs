using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Linq;

namespace BaseMasterData.Shared.Preferences
{
    /// <summary>
    /// Lets the user show or hide each main menu node; the values are the nodes'
    /// "isMainMenuNodeVisible;Id" preferences.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryMainMenuNodesEdit : SPreferenceEntry
    {
        public SPreferenceEntryMainMenuNodesEdit() : base()
        {
            this.Title = "lang:prefMainMenuNodesEdit";
        }

        /// <summary>
        /// Stores the initial visibility of every node that has no stored value yet.
        /// </summary>
        public void Init()
        {
            foreach (var node in SmartUtil.GetAllMainMenuNodes())
            {
                string key = GetNodeKey(node);
                if (!SmartUtil.CurrentSmartForm.ContainsPrefKey(key))
                    SmartUtil.CurrentSmartForm.SetPrefValue(key, !node.IsInitiallyInvisible);
            }
        }

        /// <summary>
        /// One check box per node, in menu order, on a nested screen.
        /// </summary>
        public SPreferenceInterEntry GenerateInterEntry()
        {
            var interEntry = new SPreferenceInterEntry { Category = this.Category, Title = this.Title, Summary = this.Summary, Position = this.Position };
            foreach (var node in SmartUtil.GetAllMainMenuNodes().Where(x => x.IsVisible))
            {
                interEntry.AddSubEntry(new SPreferenceEntryToggleMainMenuNodeVisibility
                {
                    Title = node.Label,
                    Key = GetNodeKey(node),
                    DefaultValue = !node.IsInitiallyInvisible
                });
            }
            return interEntry;
        }

        private static string GetNodeKey(SmartMainMenuNode node)
        {
            return SmartUtil.CurrentSmartForm.GenerateGetKeyForPage($"isMainMenuNodeVisible;{node.Id}", node.PluginId, null, null, true, true);
        }
    }
}
