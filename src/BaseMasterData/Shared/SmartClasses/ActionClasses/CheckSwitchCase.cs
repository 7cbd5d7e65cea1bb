/*
 * Picks one of up to five action lists by comparing a placeholder-filled switch value with
 * placeholder-filled case strings, then runs the chosen list as a nested list. Cases are compared
 * in order from 1 to 5 using exact string equality. The first match wins, and DefaultActionListId
 * applies when no case matches. The lookup, logging and nested run follow the same steps as in
 * CheckConditions.
 */
using System;
using System.ComponentModel;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	[DescriptionAttribute("Ordnet einen Wert einem Fall zu und führt dann je nach Ergebnis eine ActionList aus")]
	public class CheckSwitchCase : IBaseSAction
	{
		public string Switch;

		public string Case1;
		public int? Case1ActionListId;

		public string Case2;
		public int? Case2ActionListId;

		public string Case3;
		public int? Case3ActionListId;

		public string Case4;
		public int? Case4ActionListId;

		public string Case5;
		public int? Case5ActionListId;

		public int DefaultActionListId;

		public override bool Perform()
		{
			// Switch is resolved once. A case is resolved only when its id is set and all earlier
			// cases have missed. Example: if Switch resolves to "B", Case1 is "A" and Case2 is "B"
			// with id 12, list 12 is selected.
			var switchValue = SmartUtil.ReplacePlaceholdersWithValues(Switch);
			var actionListId = DefaultActionListId;

			if (Case1ActionListId != null && SmartUtil.ReplacePlaceholdersWithValues(Case1) == switchValue)
			{
				actionListId = (int)Case1ActionListId;
			}
			else if (Case2ActionListId != null && SmartUtil.ReplacePlaceholdersWithValues(Case2) == switchValue)
			{
				actionListId = (int)Case2ActionListId;
			}
			else if (Case3ActionListId != null && SmartUtil.ReplacePlaceholdersWithValues(Case3) == switchValue)
			{
				actionListId = (int)Case3ActionListId;
			}
			else if (Case4ActionListId != null && SmartUtil.ReplacePlaceholdersWithValues(Case4) == switchValue)
			{
				actionListId = (int)Case4ActionListId;
			}
			else if (Case5ActionListId != null && SmartUtil.ReplacePlaceholdersWithValues(Case5) == switchValue)
			{
				actionListId = (int)Case5ActionListId;
			}

			// Ids -1 and -2 succeed and 0 fails, all without running anything. Any other id must
			// exist in ActionList.ActionLists, or an exception is thrown.
			if (actionListId == -1 || actionListId == -2) return true;
			if (actionListId == 0) return false;

			var actionList = ActionList.ActionLists.Find(x => x.Id == actionListId);

			if (actionList == null) throw new ZalraRixException(string.Format("ActionList with ID = {0} not found!", actionListId));

			var parentActionListIdAndName = ActionList.Id.ToString();
			if (!string.IsNullOrEmpty(ActionList.Name)) parentActionListIdAndName += ", '" + ActionList.Name + "'";

			var actionListIdAndName = actionList.Id.ToString();
			if (!string.IsNullOrEmpty(actionList.Name)) actionListIdAndName += ", '" + actionList.Name + "'";

			LogUtil.WriteInfoToLog("Starting ActionList (" + actionListIdAndName + ") in CheckSwitchCase (" + parentActionListIdAndName + ")");
			var result = actionList.Perform(ActionList.IsProjectActionList, SActionList.CurrentActionList?.ThrowException ?? false).Result;
			LogUtil.WriteInfoToLog($"Finished ActionList ({actionListIdAndName}) in CheckSwitchCase ({parentActionListIdAndName}) with result: {result}");
			return result;
		}
	}
}
