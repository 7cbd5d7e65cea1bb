/*
 * Copies the CurrentInput value of one control on the current screen into each control listed in
 * TargetSControlIds, in list order.
 */
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    ///  Copies the CurrentInput from one SContro to a list of SControls
    /// </summary>
    [Serializable]
    public class CopyCurrentInputFromSControlToSControls : IBaseSAction 
    {
        public int SourceSControlId;
        public List<int> TargetSControlIds = new();

        public override bool Perform()
        {
            SControl sourceSC = SmartUtil.CurrentScm.SControls.Find(x => x.Id == SourceSControlId);
            // Select is lazy, so lookups run inside the loop; an id without a control yields null
            // and the assignment throws NullReferenceException, as does a missing source.
            IEnumerable<SControl> targetSCs = TargetSControlIds.Select(x => SmartUtil.CurrentScm.SControls.Find(y => y.Id == x));

            foreach (SControl targetSC in targetSCs)
            {
                targetSC.CurrentInput = sourceSC.CurrentInput;
            }
            return true;
        }
    }
}
