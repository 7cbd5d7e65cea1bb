using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Führt eine andere ActionList aus
    /// </summary>
    [Serializable]
    public class ExecuteActionList : IBaseSAction
    {
        public int? ActionListId;
        /// <summary>
        /// Looks the id up in the project's action lists instead of the page's.
        /// </summary>
        public bool UseProjectActionLists;

        public override bool Perform()
        {
            // Without a parent list (e.g. a direct call) the current page's lists are used.
            var actionLists = UseProjectActionLists ? SmartUtil.ProjectConfig.ProjectActionLists : ActionList?.ActionLists ?? SmartUtil.CurrentScm.PageActionLists;
            var actionList = actionLists.Find(x => x.Id == ActionListId);

            if (actionList == null)
            {
                throw new ZalraRixException($"ActionList with ID = {ActionListId} not found!");
            }

            var actionListIdAndName = actionList.Id.ToString();
            if (!string.IsNullOrEmpty(actionList.Name)) actionListIdAndName += ", '" + actionList.Name + "'";

            LogUtil.WriteInfoToLog("Starting ActionList (" + actionListIdAndName + ") in ExecuteActionList");
            // Runs the list synchronously; its result becomes this action's result.
            var result = actionList.Perform(UseProjectActionLists || ActionList?.IsProjectActionList == true, SActionList.CurrentActionList?.ThrowException ?? false).Result;
            LogUtil.WriteInfoToLog($"Finished ActionList ({actionListIdAndName}) in ExecuteActionList with result: {result}");
            return result;
        }
    }
}
