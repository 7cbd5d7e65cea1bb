/*
 * Runs its base action's product selection. Only if that returns true does it also set the static
 * flag SmartActivity.LoadCurrentProduct.
 */
using System;
using AndroidCommon;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetToCurrentProductAndFinish : SetToCurrentProduct
    {

        public override bool Perform()
        {
            // The base Perform returns true once SetToCurrentObject completes, so the flag is set
            // unless that call throws.
            if (!base.Perform())
                return false;

            SmartActivity.LoadCurrentProduct = true;

            return true;
        }
    }
}
