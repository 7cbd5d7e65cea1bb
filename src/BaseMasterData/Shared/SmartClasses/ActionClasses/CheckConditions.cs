/*
 * Picks one of up to five action lists by testing conditions in a fixed order, then runs the
 * chosen list as a nested list of the current one. Perform walks the condition pairs from 1 to 5,
 * stops at the first pair whose id is set and whose condition evaluates to true, and otherwise
 * falls back to DefaultActionListId. CheckCondition fills in placeholders and evaluates the
 * string. If that fails, it logs both forms of the condition before rethrowing.
 */
using System;
using System.ComponentModel;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	[DescriptionAttribute("Prüft nacheinander Bedingungen und führt dann je nach Ergebnis eine ActionList aus")]
	public class CheckConditions : IBaseSAction
	{
		/// <summary>
		/// Each condition pairs with the id on the next line. A pair whose id is null is skipped,
		/// and its text is never evaluated.
		/// </summary>
		public string Condition1;
		public int? Condition1ActionListId;

		public string Condition2;
		public int? Condition2ActionListId;

		public string Condition3;
		public int? Condition3ActionListId;

		public string Condition4;
		public int? Condition4ActionListId;

		public string Condition5;
		public int? Condition5ActionListId;

		public int DefaultActionListId;

		public override bool Perform()
		{
			var actionListId = DefaultActionListId;

			// The first true match wins. If Condition1 and Condition3 both hold, only
			// Condition1ActionListId runs, and Condition3 is never evaluated.
			if (Condition1ActionListId != null && CheckCondition(Condition1))
			{
				actionListId = (int)Condition1ActionListId;
			}
			else if (Condition2ActionListId != null && CheckCondition(Condition2))
			{
				actionListId = (int)Condition2ActionListId;
			}
			else if (Condition3ActionListId != null && CheckCondition(Condition3))
			{
				actionListId = (int)Condition3ActionListId;
			}
			else if (Condition4ActionListId != null && CheckCondition(Condition4))
			{
				actionListId = (int)Condition4ActionListId;
			}
			else if (Condition5ActionListId != null && CheckCondition(Condition5))
			{
				actionListId = (int)Condition5ActionListId;
			}

			// These ids end the action without looking up a list: -1 and -2 report success, and 0
			// reports failure.
			if (actionListId == -1 || actionListId == -2) return true;
			if (actionListId == 0) return false;

			var actionList = ActionList.ActionLists.Find(x => x.Id == actionListId);

			// An id that is not in ActionList.ActionLists raises an exception instead of returning
			// false.
			if (actionList == null) throw new ZalraRixException($"ActionList with ID = {actionListId} not found!");

			var parentActionListIdAndName = ActionList.Id.ToString();
			if (!string.IsNullOrEmpty(ActionList.Name)) parentActionListIdAndName += ", '" + ActionList.Name + "'";

			var actionListIdAndName = actionList.Id.ToString();
			if (!string.IsNullOrEmpty(actionList.Name)) actionListIdAndName += ", '" + actionList.Name + "'";

			LogUtil.WriteInfoToLog("Starting ActionList (" + actionListIdAndName + ") in CheckConditionsAction (" + parentActionListIdAndName + ")");
			var result = actionList.Perform(ActionList.IsProjectActionList, SActionList.CurrentActionList?.ThrowException ?? false).Result;
			LogUtil.WriteInfoToLog($"Finished ActionList ({actionListIdAndName}) in CheckConditionsAction ({parentActionListIdAndName}) with result: {result}");
			return result;
		}

		private bool CheckCondition(string condition)
		{
			if (string.IsNullOrEmpty(condition)) return false;

			var replacedCondition = "";
			try
			{
				replacedCondition = SmartUtil.ReplacePlaceholdersWithValues(condition);
				var result = SmartUtil.EvaluateConditionString(replacedCondition);

				return result;
			}
			catch
			{
				LogUtil.WriteInfoToLog("Raw condition: " + condition);
				LogUtil.WriteInfoToLog("Replaced condition: " + replacedCondition);
				throw;
			}
		}
	}
}
