using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Threading.Tasks;

namespace BaseMasterData.Shared.PopupMenu
{
    [Serializable]
    public class PopupMenuDataDelete : SPopupMenuEntry
    {
        public PopupMenuDataDelete() : base()
        {
            this.Title = "lang:popupMenuDataDelete";
        }

        /// <summary>
        /// Deletes the captured data of the current plugin in an action list, so the questions
        /// and errors are shown as for any action.
        /// </summary>
        public Task<bool> Perform()
        {
            var actionList = new SActionList { PlayGoodBeepOnSuccess = false };
            actionList.Actions.Add(new DeleteAllCapturedData());
            actionList.Actions.Add(new UpdateGUI { FilterDataGrid = true });
            return SmartUtil.CurrentSmartForm.PerformActionList(actionList, "Popup");
        }
    }
}
