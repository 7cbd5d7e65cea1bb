/*
 * Action that finds the current form's SControl whose Id equals SControlId and clears its
 * validation state; an id with no matching control throws instead of being ignored.
 */
using System;
using BaseMasterData.Shared.Util;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Aktion, um die Validierung für ein bestimmtes SControl zurückzusetzen
    /// </summary>
    [Serializable]
    [System.ComponentModel.Description("Setzt die Validierung für ein bestimmtes SControl zurück")]
    public class ResetValidation : IBaseSAction
    {
        public int SControlId = 0;

        public override bool Perform()
        {
            SControl sc = SmartUtil.CurrentScm.SControls.Find(x => x.Id == SControlId);
            if (sc == null)
                throw new ZalraRixException($"SControl mit ID {SControlId} nicht gefunden!");

            sc.ResetValidation();

            return true;
        }
    }
}
