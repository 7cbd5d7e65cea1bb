/*
 * Action that always fails: Perform returns false, and when BlockBadBeep is set it first sets the
 * same-named flag on SActionList.
 */
using System;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    [Description("Bricht die aktuelle ActionList mit Status 'nicht erfolgreich' ab")]
    public class AbortActionList : IBaseSAction
    {
        /// <summary>
        /// Soll der nächste Fehlerton unterdrückt werden?
        /// </summary>
        public bool BlockBadBeep;

        public override bool Perform()
        {
            if (BlockBadBeep)
            {
                // A false field leaves the SActionList flag as it is; nothing here ever clears it
                // again.
                SActionList.BlockBadBeep = true;
            }

            return false;
        }
    }
}
