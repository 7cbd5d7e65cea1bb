/*
 * Reformats a 16-character input of the given SControl into dash-separated groups; inputs of any
 * other length are left unchanged.
 */
using System;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class CorrectBarcode_PrireTo : IBaseSAction
    {
        public int SControlId;

        public override bool Perform()
        {
            SControl control = SmartUtil.CurrentScm.SControls.Find(x => x.Id == SControlId);
            string currentInput = control.CurrentInput;
            if (currentInput.Length == 16)
            {
                // Characters 0-2, 8 and 11 are dropped, so 0123456789ABCDEF becomes
                // 3456-7-9A-CD-EF.
                control.CurrentInput = currentInput.Substring(3, 4) + "-" + currentInput[7] + "-" + currentInput.Substring(9, 2) + "-" + currentInput.Substring(12, 2) + "-" + currentInput.Substring(14, 2);
            }

            return true;
        }
    }
}
