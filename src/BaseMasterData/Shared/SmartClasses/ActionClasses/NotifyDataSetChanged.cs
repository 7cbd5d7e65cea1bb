/*
 * Hands the active form's current list items to its data grid's adapter so the grid works from the
 * latest list; the action always returns true.
 */
using System;
using AndroidCommon;
using AndroidCommon.Adapters;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class NotifyDataSetChanged : IBaseSAction
    {
        public override bool Perform()
        {
            var activity = (SmartActivity)SmartUtil.CurrentSmartForm;
            ((SmartAdapter)activity.DataGrid?.ListAdapter).Items = activity.Scm.ListItems;
            return true;
        }
    }
}
