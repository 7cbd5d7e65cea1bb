using AndroidCommon;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Lädt die Auswahlwerte der ComboBox des angegebenen SControls neu
    /// </summary>
    [Serializable]
    public class UpdateSControlComboBox : IBaseSAction
    {
        public int SControlId;

        public override bool Perform()
        {
            var scIO = SmartUtil.GetSControlIOById(SControlId);
            if (scIO == null)
            {
                throw new ZalraRixException($"SControl mit ID {SControlId} nicht gefunden!");
            }

            var activity = (SmartActivity)SmartUtil.CurrentSmartForm;
            var spinner = activity.FindSpinnerBySControl(scIO);
            // A control that is not shown as a combo box has nothing to reload.
            if (spinner != null)
            {
                activity.RunOnUiThread(() => spinner.InitSpinnerAdapter());
            }
            return true;
        }
    }
}
