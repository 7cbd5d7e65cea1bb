using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Löscht alle am Handy stehende Fotos, die keinem Auftrag mehr gehören bzw. dem Plugin unassigned sind
    /// </summary>
    [Serializable]
    public class CleanUpUnassignedImages : IBaseSAction
    {
        /// <summary>
        /// Limits the cleanup to images of the current plugin configuration.
        /// </summary>
        public bool OnlyForCurrentPlugin = false;

        public override bool Perform()
        {
            if (OnlyForCurrentPlugin)
                SmartUtil.CleanUpUnassignedImagesForPlugin(SmartUtil.CurrentPluginConfig);
            else
                SmartUtil.CleanUpUnassignedImages();
            return true;
        }
    }
}
