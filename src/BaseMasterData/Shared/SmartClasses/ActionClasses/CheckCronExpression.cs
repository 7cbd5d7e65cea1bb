using System;
using System.Threading.Tasks;
using Quartz;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable()]
    public class CheckCronExpression : IBaseSAction
    {
        public string Name;
        public string CronExpression;
        public bool ExecuteFirstTime;
        public int PerformActionListOnSuccess;
        public int PerformActionListOnFail = -2;

        /// <summary>
        /// Runs the success action list once the cron schedule is due since the last successful
        /// run. Otherwise it runs the fail list, or returns false for -1 and true for -2.
        /// </summary>
        public override bool Perform()
        {
            if (string.IsNullOrEmpty(Name))
                throw new ZalraRixException("Kein Name hinterlegt!");
            if (PerformActionListOnSuccess <= 0)
                throw new ZalraRixException("Keine ActionList für den Erfolgsfall hinterlegt!");
            // Cron-Expression in SeldanixStudio
            // Cron-Expression auf http://www.cronmaker.com/ erstellen Auflösung minütlich 
            // 0 */2 * ? * *     führt ActionList in 2-Minuten Intervall (alle geraden Minuten) aus
            // 0 0 */3 ? * *     alle 3 stunden
            // 0 0 8 ? * *       täglich um 8 (lokale Zeit)
            // 0 0 8 ? * MON-FRI täglich von Montag bis Freitag um 8
            // 0 30 3 ? * MON    jeden Montag um 3:30 Uhr
            // 0 */10 3-5 ? * MON alle 10 min von 3 Uhr morgens bis 5 Uhr morgens

            //Workaround für versionen bei denen die Expressions downgeloaded werden, aber die Variablen nicht ersetzt werden
            var cronExpressionString = SmartUtil.ReplacePlaceholdersWithValues(CronExpression);

            // Placeholders must be replaced before this check or the expression is rejected.
            if (!Quartz.CronExpression.IsValidExpression(cronExpressionString))
                throw new ZalraRixException("Cron-Expression ungültig!");

            var cronExpression = new Quartz.CronExpression(cronExpressionString);

            var prefValueName = Name + "LastCronExecution";

            bool performTask;
            if (!SmartUtil.CurrentSmartForm.ContainsPrefKey(prefValueName))
            {
                // The first call only stores now as the baseline, and runs only when
                // ExecuteFirstTime is set.
                SmartUtil.CurrentSmartForm.SetPrefValue(prefValueName, DateTime.Now);
                performTask = ExecuteFirstTime; //Task first Time
            }
            else
            {
                // The next fire time after the last run is compared with now; runs missed while
                // idle collapse into one.
                var lastExecutionTime = SmartUtil.CurrentSmartForm.GetPrefValue(prefValueName, default(DateTime));
                var nextExecutionTime = cronExpression.GetNextValidTimeAfter(lastExecutionTime);
                //time to perform the ActionList
                if (nextExecutionTime <= DateTime.Now)
                    performTask = true;
                else
                    performTask = false;
            }

            if (!performTask && PerformActionListOnFail == -1)
                return false;

            if (!performTask && PerformActionListOnFail == -2)
                return true;

            var actionListId = performTask ? PerformActionListOnSuccess : PerformActionListOnFail;
            var actionListToExecute = ActionList.ActionLists.Find(x => x.Id == actionListId);
            if (actionListToExecute == null)
                throw new ZalraRixException($"ActionList with ID = {actionListId} not found!");

            var callerId = ActionList.Id.ToString();
            if (!string.IsNullOrEmpty(ActionList.Name))
                callerId += $", '{ActionList.Name}'";
            var executionId = actionListToExecute.Id.ToString();
            if (!string.IsNullOrEmpty(actionListToExecute.Name))
                executionId += $", '{actionListToExecute.Name}'";

            LogUtil.WriteInfoToLog($"Starting ActionList ({executionId}) in CheckCronExpression ({callerId})");
            // Runs synchronously by blocking on the task.
            var result = actionListToExecute.Perform(ActionList.IsProjectActionList).Result;
            LogUtil.WriteInfoToLog($"Finished ActionList ({executionId}) in CheckCronExpression ({callerId}) with result: {result}");

            //only set pref value if actionList was executed successfully
            if (result)
                SmartUtil.CurrentSmartForm.SetPrefValue(prefValueName, DateTime.Now);
            return result;
        }
    }
}
