/*
 * Empties the current input of each listed control, in list order, by running a
 * ModifySControlAttribute action that sets CurrentInput to an empty string on the page given by
 * PageId.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable()]
    public class ClearSControls : IBaseSAction
    {
        public int PageId = -1;
        public List<int> SControlIds = new List<int>();

        public override bool Perform()
        {
            foreach (var id in this.SControlIds)
            {
                // Stops at the first failure and returns false, leaving earlier controls already
                // cleared; an empty list returns true.
                if (!new ModifySControlAttribute { ActionList = this.ActionList, SControlId = id, AttributeName = nameof(SControl.CurrentInput), PageId = PageId, NewAttributeValue = "" }.Perform())
                {
                    return false;
                }
            }

            return true;
        }
    }
}
