/*
 * Evaluates one configured condition and then acts on the outcome. The condition can be battery,
 * dock, data-grid, webservice, condition-string, capture-table or transaction state. Sentinel ids
 * can end the action directly; otherwise the action list configured for that outcome is run. The
 * nested list's result becomes this action's result. Start and end of the nested run are logged
 * with the ids and names of both lists.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using BaseMasterData.Shared.Enums;
    using BaseMasterData.Shared.Util;
    using Xamarin.Essentials;
    using System;
    using System.ComponentModel;
    using System.Linq;

    using BaseMasterData.Shared.Data;

    [Serializable]
    [DescriptionAttribute("Prüft eine Bedingung und führt dann je nach Ergebnis eine ActionList aus")]
    public class CheckCondition : IBaseSAction
    {
        /// <summary>
        /// The default is DoesConditionStringMeet, so a freshly created action evaluates
        /// ConditionString.
        /// </summary>
        [DescriptionAttribute("Die Bedingung, die geprüft werden soll.")]
        public EActionListCondition ActionListCondition = EActionListCondition.DoesConditionStringMeet;

        [DescriptionAttribute(
            "Erzeuge eine Bedingung per String. Dieser String wird nur bei DoesConditionStringMeet verwendet.\n" +
            "Es können die Properties von statischen Attributen miteinander verglichen werden.\n" +
            "Beispiel: {currentorderitem.custom2} == '2'.\n" +
            "Es werden auch mathematische Operationen unterstützt: {currentorderitem.position} > 4")]
        public string ConditionString;
        /// <summary>
        /// These two are passed into placeholder replacement only for DoesConditionStringMeet;
        /// every other condition ignores them.
        /// </summary>
        public EDataTable ConditionSqlStringTable;
        public string ConditionSqlStringColumn;
        /// <summary>
        /// On success, -1 returns true without running any list. On failure, -1 returns false and
        /// -2 returns true. Any other value, including -2 on success and the default 0, is looked
        /// up as an action list id.
        /// </summary>
        public int PerformActionListOnSuccess;
        public int PerformActionListOnFail;

        public override bool Perform()
        {
            bool conditionResult;
            switch (this.ActionListCondition)
            {
                case EActionListCondition.IsDeviceCharging:
                    conditionResult = (SmartUtil.GetBatteryState() == BatteryState.Charging);
                    break;

                case EActionListCondition.IsDeviceNotCharging:
                    // Every state except Charging counts here, so a battery reported as Full is
                    // "not charging".
                    conditionResult = !(SmartUtil.GetBatteryState() == BatteryState.Charging);
                    break;

                case EActionListCondition.IsDeviceDocked:
                    conditionResult = (SmartUtil.CurrentSmartForm.IsDeviceDocked());
                    break;

                case EActionListCondition.IsDeviceNotDocked:
                    conditionResult = !(SmartUtil.CurrentSmartForm.IsDeviceDocked());
                    break;

                case EActionListCondition.IsDataGridEmpty:
                    // ListItems must not be null.
                    conditionResult = !(SmartUtil.CurrentScm.ListItems.Any());
                    break;

                case EActionListCondition.IsDataGridNotEmpty:
                    conditionResult = SmartUtil.CurrentScm.ListItems.Any();
                    break;

                case EActionListCondition.IsWsConnectionEstablished:
                    conditionResult = (SmartUtilWs.IsWsConnectionEstablished(SmartUtil.ProjectConfig.Webservice));
                    break;

                case EActionListCondition.IsWsConnectionNotEstablished:
                    conditionResult = !(SmartUtilWs.IsWsConnectionEstablished(SmartUtil.ProjectConfig.Webservice));
                    break;

                case EActionListCondition.DoesConditionStringMeet:
                    // The selected grid item is handed to placeholder replacement along with the
                    // table and column.
                    var dataClass = SmartUtil.CurrentSmartForm.GetSelectedDataGridItem();
                    var convertedConditionString = "";
                    try
                    {
                        // The raw string is kept in ConditionString and the replaced one in this
                        // variable, so both can be logged on failure.
                        convertedConditionString =
                            SmartUtil.ReplacePlaceholdersWithValues(this.ConditionString, ConditionSqlStringTable,
                                ConditionSqlStringColumn, "", dataClass, false, true);
                        conditionResult = SmartUtil.EvaluateConditionString(convertedConditionString);
                    }
                    catch
                    {
                        LogUtil.WriteInfoToLog("Raw condition: " + this.ConditionString);
                        LogUtil.WriteInfoToLog("Replaced condition: " + convertedConditionString);

                        throw;
                    }

                    break;

                // All stops at the first plugin that fails the test, and an empty PluginConfigs
                // list yields true.
                case EActionListCondition.AreAllCaptureTablesEmptyOrSended:
                    // Every plugin passes when it has no capture table, its table is empty, or
                    // all of its rows have IsSended = 1.
                    conditionResult = SmartUtil.ProjectConfig.PluginConfigs.All(x =>
                        x.CaptureTable == EDataTable.None ||
                        DataAccess.IsTableEmpty(x.CaptureTableType) ||
                        !DataAccess.Exists(x.CaptureTableType, "IsSended <> 1"));
                    break;

                case EActionListCondition.IsDataCaptureInTransaction:
                    conditionResult = DataAccess.IsInTransaction(EDatabase.DataCapture);
                    break;

                case EActionListCondition.IsDataCaptureNotInTransaction:
                    conditionResult = !DataAccess.IsInTransaction(EDatabase.DataCapture);
                    break;

                // Any enum value without a case stops the action with an exception.
                default:
                    throw new ZalraRixException("Condition unbekannt!");
            }

            if (conditionResult && this.PerformActionListOnSuccess == -1)
                return true;

            if (!conditionResult && this.PerformActionListOnFail == -1)
                return false;

            if (!conditionResult && this.PerformActionListOnFail == -2)
                return true;

            // For example, if the condition is false and PerformActionListOnFail is 7, list 7
            // runs.
            var actionListId = conditionResult ? this.PerformActionListOnSuccess : this.PerformActionListOnFail;

            // Finding no list with that id is an error rather than a silent pass.
            var actionList = ActionList.ActionLists.Find(x => x.Id == actionListId);

            if (actionList == null)
            {
                throw new ZalraRixException($"ActionList with ID = {actionListId} not found!");
            }

            // Log labels read "id" or "id, 'name'", for example "12, 'Save'".
            var parentActionListId = ActionList.Id.ToString();

            if (!String.IsNullOrEmpty(ActionList.Name))
            {
                parentActionListId += $", '{ActionList.Name}'";
            }

            var followerActionListId = actionList.Id.ToString();
            if (!String.IsNullOrEmpty(actionList.Name))
            {
                followerActionListId += $", '{actionList.Name}'";
            }

            LogUtil.WriteInfoToLog("Starting ActionList (" + followerActionListId + ") in CheckConditionAction (" + parentActionListId + ")");


            // The parent's IsProjectActionList is passed on, and the current list's ThrowException
            // flag is passed too, or false when there is no current list. Result blocks until the
            // nested list finishes.
            var result = actionList.Perform(ActionList.IsProjectActionList, SActionList.CurrentActionList?.ThrowException ?? false).Result;

            LogUtil.WriteInfoToLog($"Finished ActionList ({followerActionListId}) in CheckConditionAction ({parentActionListId}) with result: {result}");

            return result;
        }
    }
}
