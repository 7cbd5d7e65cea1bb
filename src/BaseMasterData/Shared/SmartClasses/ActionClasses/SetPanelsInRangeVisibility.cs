using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Setzt bei allen Elementen mit <see cref="SControl.PanelIndex"/> von x bis y die sichtbarkeit der Elemente.
    /// Bei PageId=-1 wird auf der aktuellen Seite die Sichtbarkeit gesetzt.
    /// </summary>
    [Serializable]
    public class SetPanelsInRangeVisibility : IBaseSAction
    {
        /// <summary>
        /// Gibt die PageId der Seite an, auf der die Sichtbarkeit der Panels auf x bis y gesetzt wird. Bei -1 wird die aktuelle Seite genommen.
        /// </summary>
        public int PageId = -1;
        /// <summary>
        /// Bounds are inclusive, e.g. 2 to 3 covers panel indices 2, 2.5 and 3.
        /// </summary>
        public decimal PanelIndexFrom;
        public decimal PanelIndexTo;
        public bool IsVisible;

        public override bool Perform()
        {
            // Only PageId greater than 0 looks up another page; -1 and 0 both use the current
            // page.
            var scm=(SmartUtil.CurrentPluginConfig!=null&&PageId>0)? SmartUtil.CurrentPluginConfig.Scms.Find(x=>x.PageId==PageId):SmartUtil.CurrentScm;

            if(scm == null)
            {
                throw new ZalraRixException($"Page mit der Id {PageId} konnte nicht gefunden werden. Bitte überprüfen Sie die Config.");
            }

            // A range with From greater than To matches nothing, and the visibility update gets an
            // empty list.
            var sControls = scm.SControls.Where(x => x.PanelIndex >= PanelIndexFrom && x.PanelIndex <= PanelIndexTo).ToList();

            foreach (SControl sControl in sControls)
            {
                sControl.IsHiding = !IsVisible;
            }
            SmartUtil.CurrentSmartForm.UpdateSControlVisibility(sControls);
            return true;
        }
    }
}
