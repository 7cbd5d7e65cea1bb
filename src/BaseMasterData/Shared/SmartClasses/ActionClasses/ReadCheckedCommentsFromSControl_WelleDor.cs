/*
 * Marks list items as checked using a control's text. The CurrentInput of control SControlId on
 * the current page is split on commas. Each trimmed piece is matched against the ColumnName value
 * of the page's list items, which are cast to CsComment. For example, "A, B" sets IsChecked on the
 * first items whose value is "A" and "B". Pieces that match nothing are skipped.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class ReadCheckedCommentsFromSControl_WelleDor : IBaseSAction
    {
        #region Attributes

        public int SControlId;
        public string ColumnName;

        #endregion

        public override bool Perform()
        {
            SControl ctrl = SmartUtil.CurrentScm.SControls.Find(x => x.Id == this.SControlId);
            string[] checkedItems = ctrl.CurrentInput.Split(',');
            foreach (string comment in checkedItems)
            {
                CsComment cs = SmartUtil.CurrentScm.ListItems.Cast<CsComment>().FirstOrDefault(x => x.Get<string>(this.ColumnName) == comment.Trim());

                if (cs != null)
                    cs.IsChecked = true;
            }
            return true;
        }
    }
}
