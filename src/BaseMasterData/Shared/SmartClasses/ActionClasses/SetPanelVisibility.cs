/*
 * Shows or hides, on the current page only, every control whose PanelIndex equals the configured
 * value, then asks the form to refresh just those controls.
 */
using System;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Setzt bei allen Elementen mit <see cref="SControl.PanelIndex"/> x die sichtbarkeit der Elemente
    /// </summary>
    [Serializable]
    public class SetPanelVisibility : IBaseSAction
    {
        /// <summary>
        /// Compared exactly, so 1.5 matches only controls with 1.5, not 1 or 2.
        /// </summary>
        public decimal PanelIndex;
        public bool IsVisible;

        public override bool Perform()
        {
            var sControls = SmartUtil.CurrentScm.SControls.Where(x => x.PanelIndex == PanelIndex).ToList();

            foreach (SControl sControl in sControls)
            {
                sControl.IsHiding = !IsVisible;
            }
            // Only the matched controls are passed, so other controls keep their current state.
            SmartUtil.CurrentSmartForm.UpdateSControlVisibility(sControls);
            return true;
        }
    }
}
