/*
 * Sets up the SSCC capture control on the current page from the page's prefs. With
 * ssccCaptureEnabled off, the control is cleared. Otherwise it is bound to the column named by
 * ssccColumnName. It is prefilled from the current item's value in that column, or from the
 * currentSscc pref when that value is empty.
 */
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    [Description("Nutzt so einige Preferences (TODO)")]
    public class SetupSscc_Warehouse : IBaseSAction
    {
        public int SsccSControlId;

        public override bool Perform()
        {
            var ssccCaptureEnabled = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage<bool>("ssccCaptureEnabled", false);
            // The control is looked up only by its configured id.
            var ssccControl = SmartUtil.FindSControl(null, null, SsccSControlId);

            if (!ssccCaptureEnabled)
            {
                ssccControl.DataSource = Enums.DataSource.Clear;
                return true;
            }

            var ssccColumnName = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage<string>("ssccColumnName", "");
            ssccControl.ColumnName = ssccColumnName;

            // A null current item counts as an empty value and falls back to the pref.
            var ssccValue = SmartUtil.CurrentItem?.Get<string>(ssccColumnName);
            if (!string.IsNullOrEmpty(ssccValue))
            {
                ssccControl.DataSource = Enums.DataSource.CurrentItem;
                ssccControl.DataSourceColumnName = ssccColumnName;
            }
            else
            {
                ssccControl.DataSource = Enums.DataSource.Preference;
                ssccControl.DataSourceColumnName = "currentSscc";
            }

            return true;
        }
    }
}
