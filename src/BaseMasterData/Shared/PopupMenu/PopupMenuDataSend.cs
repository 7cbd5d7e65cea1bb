using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Threading.Tasks;

namespace BaseMasterData.Shared.PopupMenu
{
    [Serializable]
    public class PopupMenuDataSend : SPopupMenuEntry
    {
        public PopupMenuDataSend() : base()
        {
            this.Title = "lang:popupMenuDataSend";
        }

        /// <summary>
        /// Sends the unsent captures of the current plugin and module after asking the user.
        /// </summary>
        public Task<bool> Perform()
        {
            // The good beep is off for this send.
            var actionList = new SActionList { PlayGoodBeepOnSuccess = false };
            // Result blocks until the send finishes, so the grid refresh that follows sees the
            // outcome.
            actionList.Actions.Add(new ExecuteCustomCode
            {
                CustomAction = () => SmartUtilWs.WsSendLocalCurrentCapture(SmartUtil.CurrentPluginConfig.CaptureTableType, SmartUtil.CurrentScm.ModuleId, true, false, false).Result
            });
            // Runs after the send, so the filtered grid reflects what was sent.
            actionList.Actions.Add(new UpdateGUI { FilterDataGrid = true });
            return SmartUtil.CurrentSmartForm.PerformActionList(actionList, "Popup");
        }
    }
}
